/*
 * Holds one comment as carried inside ISMStep's comments collection: its text, two timestamps, an
 * importance flag and author fields. ToRawImpl and FillFromRawImpl move the same eight fields to
 * and from raw form under matching DtoClassesIds keys, after the base class's own fields.
 * AddFieldsToJSON appends the fields as comma-led JSON entries.
 */
using System;
using DomainDTO;
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Message;
using System.Text;
namespace DomainExternalProjectNS.DTO
{
    public class ISMStepComment : Evsalin.Domain.DTO.DomainScalarDTO
    {
        static public readonly DomainType DomainType = new DomainType(
                typeof(ISMStepComment),
                "ISMStepComment",
                () => new ISMStepComment(),
                -2);
        public int id;
        public string text;
        /// <summary>
        /// Both DateTime fields go through the generic AddField and GetField, not the AddDateField
        /// and GetDateField pair used in ISMTimeConstraints and ISMTimesheetInterval. The two paths
        /// are separate, so a change to date handling has to be checked against both.
        /// </summary>
        public DateTime addedOn;
        public DateTime editedOn;
        public bool isImportant;
        public int userId;
        public string externalResourceName;
        public string userUniqueId;

        /// <summary>
        /// Called through the DomainType factory. A new comment has DateTime.MinValue in both
        /// timestamps and null in every string until it is filled.
        /// </summary>
        public ISMStepComment()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor,
                TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.ISMStepComment_id, id);
            AddField(rawConvertor, raw, DtoClassesIds.ISMStepComment_text, text);
            AddField(rawConvertor, raw, DtoClassesIds.ISMStepComment_addedOn, addedOn);
            AddField(rawConvertor, raw, DtoClassesIds.ISMStepComment_editedOn, editedOn);
            AddField(rawConvertor, raw, DtoClassesIds.ISMStepComment_isImportant, isImportant);
            AddField(rawConvertor, raw, DtoClassesIds.ISMStepComment_userId, userId);
            AddField(rawConvertor, raw, DtoClassesIds.ISMStepComment_externalResourceName, externalResourceName);
            AddField(rawConvertor, raw, DtoClassesIds.ISMStepComment_userUniqueId, userUniqueId);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor,
                TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            // Mirrors ToRawImpl field for field, and each out argument replaces the current value.
            GetField(rawConvertor, raw, DtoClassesIds.ISMStepComment_id, out id);
            GetField(rawConvertor, raw, DtoClassesIds.ISMStepComment_text, out text);
            GetField(rawConvertor, raw, DtoClassesIds.ISMStepComment_addedOn, out addedOn);
            GetField(rawConvertor, raw, DtoClassesIds.ISMStepComment_editedOn, out editedOn);
            GetField(rawConvertor, raw, DtoClassesIds.ISMStepComment_isImportant, out isImportant);
            GetField(rawConvertor, raw, DtoClassesIds.ISMStepComment_userId, out userId);
            GetField(rawConvertor, raw, DtoClassesIds.ISMStepComment_externalResourceName, out externalResourceName);
            GetField(rawConvertor, raw, DtoClassesIds.ISMStepComment_userUniqueId, out userUniqueId);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"id\" : "), id);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"text\" : "), text);
            // Passed without an explicit type argument, like the strings. An editedOn that was
            // never set is still written, holding DateTime.MinValue.
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"addedOn\" : "), addedOn);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"editedOn\" : "), editedOn);
            Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"isImportant\" : "), isImportant);
            Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"userId\" : "), userId);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"externalResourceName\" : "), externalResourceName);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"userUniqueId\" : "), userUniqueId);
        }

        protected override DomainType GetDomainType() {
            return DomainType;
        }
    }
}
