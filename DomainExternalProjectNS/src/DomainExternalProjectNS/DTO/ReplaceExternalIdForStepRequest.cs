/*
 * A request that names a project and carries a string-to-string map of changes, moved to and from
 * the raw storage form and JSON. Both raw methods run the base request first, then handle
 * projectId and changes in the same order and under matching field ids.
 */
using System.Linq;
using System.Text;

namespace DomainExternalProjectNS.DTO
{
    public class ReplaceExternalIdForStepRequest : BaseAPIRequest
    {
        public string projectId;
        public DomainMap<string, string> changes;

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            // projectId is a plain string and uses the single type argument form of AddField,
            // while the map below has its type spelled out.
            this.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ReplaceExternalIdForStepRequest_projectId, projectId);
            this.AddField<TRaw, DomainMap<string, string>>(rawConvertor, raw, DtoClassesIds.ReplaceExternalIdForStepRequest_changes, changes);
        }

        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            this.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ReplaceExternalIdForStepRequest_projectId, out projectId);
            this.GetField<TRaw, DomainMap<string, string>>(rawConvertor, raw, DtoClassesIds.ReplaceExternalIdForStepRequest_changes, out changes);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // Members come out in declaration order, each after a leading comma: , "projectId" :
            // and its value, then , "changes" : and the map.
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectId\" : "), projectId);
            DomainDTO.Utils.AppendJSONStringValue<DomainMap<string, string>>(_str_.Append(", ").Append("\"changes\" : "), changes);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(ReplaceExternalIdForStepRequest), "ReplaceExternalIdForStepRequest", () => { return new ReplaceExternalIdForStepRequest(); }, -2);
    }
}
