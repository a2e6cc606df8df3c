/*
 * A request that carries one ESMResourcePoolDataSource, converted to and from the raw form through
 * the base class helpers and written into JSON text. Base fields go first in each direction, then
 * resourcePool under its own DtoClassesIds key, so writing and reading stay matched.
 */
namespace DomainExternalResourcePoolNS.DTO
{
    using Evsalin.Domain;
    using Evsalin.Domain.Object;
    using Evsalin.Domain.Storage;
    using DomainDTO;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;

    public class AddExternalResourcePoolRequest : BaseExternalResourcePoolRequest
    {
        public static readonly DomainType DomainType = new DomainType(typeof(AddExternalResourcePoolRequest), "AddExternalResourcePoolRequest", () => new AddExternalResourcePoolRequest(), -2);
        public ESMResourcePoolDataSource resourcePool;

        public AddExternalResourcePoolRequest() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // The key used here must match the one GetField reads in FillFromRawImpl, or the pool
            // is lost on a round trip.
            AddField(rawConvertor, raw, DtoClassesIds.AddExternalResourcePoolRequest_resourcePool, resourcePool);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.AddExternalResourcePoolRequest_resourcePool, out resourcePool);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils. AppendJSONStringValue(_str_.Append(", ").Append("\"resourcePool\" : "), resourcePool);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}
