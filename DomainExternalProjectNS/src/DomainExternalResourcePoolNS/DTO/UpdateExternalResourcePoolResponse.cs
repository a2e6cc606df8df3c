/*
 * A reply that carries one ESMFileInfo on top of BaseAPIResponse. The value moves to and from the
 * raw form after the base step and is added to JSON text.
 */
namespace DomainExternalResourcePoolNS.DTO
{
    using Evsalin.Domain;
    using Evsalin.Domain.Object;
    using Evsalin.Domain.Storage;
    using DomainDTO;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;

    public class UpdateExternalResourcePoolResponse : BaseAPIResponse
    {
        public static readonly DomainType DomainType = new DomainType(typeof(UpdateExternalResourcePoolResponse), "UpdateExternalResourcePoolResponse", () => new UpdateExternalResourcePoolResponse(), -2);
        public ESMFileInfo fileInfo;

        public UpdateExternalResourcePoolResponse() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // The key here must match the one GetField reads, or fileInfo is lost on a round trip.
            // The value is passed without a null check.
            AddField(rawConvertor, raw, DtoClassesIds.UpdateExternalResourcePoolResponse_fileInfo, fileInfo);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.UpdateExternalResourcePoolResponse_fileInfo, out fileInfo);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // The entry starts with a comma and space so it follows whatever the builder already
            // holds.
            Utils. AppendJSONStringValue(_str_.Append(", ").Append("\"fileInfo\" : "), fileInfo);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}
