/*
 * A request identifying a project and a step and carrying a string-to-string map of changes,
 * converted to and from the raw storage form and JSON. Each raw method runs the base request
 * first, then handles projectId, stepId and changes in that order, each under its own field id.
 */
using System.Linq;
using System.Text;

namespace DomainExternalProjectNS.DTO
{
    public class ReplaceIdForAssignmentRequest : BaseAPIRequest
    {
        public string projectId;
        public string stepId;
        public DomainMap<string, string> changes;

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            // The two string ids go in as plain fields and changes as a typed map. FillFromRawImpl
            // reads them with the same ids, so renaming or reordering a field must be done in both
            // methods.
            this.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ReplaceIdForAssignmentRequest_projectId, projectId);
            this.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ReplaceIdForAssignmentRequest_stepId, stepId);
            this.AddField<TRaw, DomainMap<string, string>>(rawConvertor, raw, DtoClassesIds.ReplaceIdForAssignmentRequest_changes, changes);
        }

        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            this.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ReplaceIdForAssignmentRequest_projectId, out projectId);
            this.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ReplaceIdForAssignmentRequest_stepId, out stepId);
            this.GetField<TRaw, DomainMap<string, string>>(rawConvertor, raw, DtoClassesIds.ReplaceIdForAssignmentRequest_changes, out changes);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // Three members are appended, each after ", ": projectId, stepId, then changes.
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectId\" : "), projectId);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"stepId\" : "), stepId);
            DomainDTO.Utils.AppendJSONStringValue<DomainMap<string, string>>(_str_.Append(", ").Append("\"changes\" : "), changes);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(ReplaceIdForAssignmentRequest), "ReplaceIdForAssignmentRequest", () => { return new ReplaceIdForAssignmentRequest(); }, -2);
    }
}
