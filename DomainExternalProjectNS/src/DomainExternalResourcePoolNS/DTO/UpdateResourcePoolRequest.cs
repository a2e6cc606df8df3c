/*
 * Request that carries an ESMResourcePoolDataSource on top of BaseExternalResourcePoolRequest.
 * Only its type name and field key set it apart from UpdateExternalResourcePoolRequest. The
 * resourcePool field is written to raw form and read back with one key and shown as one JSON
 * member.
 */
using Evsalin.Domain.DTO;
using Evsalin.Domain;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Object;
using System.Text;
using System.Linq;

namespace DomainExternalResourcePoolNS.DTO
{
    public class UpdateResourcePoolRequest : BaseExternalResourcePoolRequest
    {
        public ESMResourcePoolDataSource resourcePool;

        public static readonly new DomainType DomainType = new DomainType(typeof(UpdateResourcePoolRequest), "UpdateResourcePoolRequest", () => new UpdateResourcePoolRequest(), -2);

        public UpdateResourcePoolRequest()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // Uses this class's own key, not the one in UpdateExternalResourcePoolRequest, even
            // though the field names match.
            AddField(rawConvertor, raw, DtoClassesIds.UpdateResourcePoolRequest_resourcePool, resourcePool);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // The read must use the same key as ToRawImpl for the data source to round-trip.
            GetField(rawConvertor, raw, DtoClassesIds.UpdateResourcePoolRequest_resourcePool, out resourcePool);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // One member, led by a comma so that it follows the members already written.
            _str_.Append(", ").Append("\"resourcePool\" : "); DomainDTO.Utils.AppendJSONStringValue(_str_, resourcePool);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}
