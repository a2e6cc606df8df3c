/*
 * Carries one comment on a project group: id, text, added and edited times, an importance flag and
 * the id of the user. The six fields are written to raw form by ToRawImpl and read back by
 * FillFromRawImpl under matching DtoClassesIds keys, in the same order and after the base step.
 * AddFieldsToJSON appends them as comma-prefixed key/value text, and the static DomainType
 * supplies the name and a factory for this type.
 */
using System;
using System.Text;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain.DTO;
using Evsalin.Domain;
using DomainDTO;

namespace DomainExternalProjectNS.DTO
{
    public class ProjectGroupComment : DomainScalarDTO
    {
        public int id;

        public string text;

        /// <summary>
        /// addedOn and editedOn are both plain DateTime values written through the general AddField
        /// overload, not AddDateField. Until set, each holds default(DateTime).
        /// </summary>
        public DateTime addedOn;

        public DateTime editedOn;

        public bool isImportant;

        /// <summary>
        /// A bare int id; the user record itself is not loaded or checked here.
        /// </summary>
        public int userId;

        public ProjectGroupComment()
        {
        }

        /// <summary>
        /// Calls the base first, then writes each field under its ProjectGroupComment_ id constant.
        /// A field added to the class must also get a line here and in FillFromRawImpl.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroupComment_id, this.id);
            base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroupComment_text, this.text);
            base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroupComment_addedOn, this.addedOn);
            base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroupComment_editedOn, this.editedOn);
            base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroupComment_isImportant, this.isImportant);
            base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroupComment_userId, this.userId);
        }

        /// <summary>
        /// Mirrors ToRawImpl key for key, assigning each field through an out parameter. A value
        /// the raw data does not supply is handled by the base GetField, not here.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroupComment_id, out this.id);
            base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroupComment_text, out this.text);
            base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroupComment_addedOn, out this.addedOn);
            base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroupComment_editedOn, out this.editedOn);
            base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroupComment_isImportant, out this.isImportant);
            base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroupComment_userId, out this.userId);
        }

        /// <summary>
        /// Adds six ", \"key\" : value" entries to the caller's builder. There is no opening brace
        /// and no leading field, so the caller owns the surrounding JSON structure.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"id\" : "), this.id);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"text\" : "), this.text);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"addedOn\" : "), this.addedOn);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"editedOn\" : "), this.editedOn);
            Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"isImportant\" : "), this.isImportant);
            Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"userId\" : "), this.userId);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// Created once per type. Its lambda uses the empty constructor, so instances built this
        /// way start with all defaults.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(ProjectGroupComment), "ProjectGroupComment", (() => new ProjectGroupComment()), -2);
    }
}
