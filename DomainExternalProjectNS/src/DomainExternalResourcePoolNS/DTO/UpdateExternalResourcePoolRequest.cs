/*
 * Request that carries one ESMResourcePoolDataSource on top of BaseExternalResourcePoolRequest. It
 * has the same field shape as UpdateResourcePoolRequest but its own type name and its own
 * DtoClassesIds key, so the two requests stay distinguishable once serialized.
 */
using Evsalin.Domain.DTO;
using Evsalin.Domain;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Object;
using System.Text;
using System.Linq;

namespace DomainExternalResourcePoolNS.DTO
{
    public class UpdateExternalResourcePoolRequest : BaseExternalResourcePoolRequest
    {
        public ESMResourcePoolDataSource resourcePool;

        public static readonly new DomainType DomainType = new DomainType(typeof(UpdateExternalResourcePoolRequest), "UpdateExternalResourcePoolRequest", () => new UpdateExternalResourcePoolRequest(), -2);

        public UpdateExternalResourcePoolRequest()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // The key must match the one FillFromRawImpl reads. The base request fields are
            // written before this one.
            AddField(rawConvertor, raw, DtoClassesIds.UpdateExternalResourcePoolRequest_resourcePool, resourcePool);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // Assigns the data source reference directly through out, replacing any earlier value.
            GetField(rawConvertor, raw, DtoClassesIds.UpdateExternalResourcePoolRequest_resourcePool, out resourcePool);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // Appended after a comma as a single member. Rendering the data source is left to
            // AppendJSONStringValue.
            _str_.Append(", ").Append("\"resourcePool\" : "); DomainDTO.Utils.AppendJSONStringValue(_str_, resourcePool);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}
