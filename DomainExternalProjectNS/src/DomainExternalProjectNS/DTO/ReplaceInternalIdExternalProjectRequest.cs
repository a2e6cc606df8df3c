/*
 * A request carrying one integer, newInternalId, converted to and from the raw storage form and
 * JSON. The raw methods run the base request first and then write or read the integer under its
 * field id.
 */
using System.Linq;
using System.Text;

namespace DomainExternalProjectNS.DTO
{
    public class ReplaceInternalIdExternalProjectRequest : BaseAPIRequest
    {
        public int newInternalId;

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            // If newInternalId was never assigned, it is stored as the int default of 0.
            this.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ReplaceInternalIdExternalProjectRequest_newInternalId, newInternalId);
        }

        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            this.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ReplaceInternalIdExternalProjectRequest_newInternalId, out newInternalId);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // Appended after a leading comma, following whatever the caller has already written
            // into the object.
            DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"newInternalId\" : "), newInternalId);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(ReplaceInternalIdExternalProjectRequest), "ReplaceInternalIdExternalProjectRequest", () => { return new ReplaceInternalIdExternalProjectRequest(); }, -2);
    }
}
