using System.Linq;
using System.Text;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;

namespace DomainExternalProjectNS.DTO
{
    /// <summary>
    /// Wraps the external system's result of applied changes unchanged.
    /// </summary>
    public class GetResultOfChangesResponse : BaseAPIResponse
    {
        public GESGetResultOfChangesResponse result;

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // The nested result keeps its own field layout; only its container id is set here.
            AddField(rawConvertor, raw, DtoClassesIds.GetResultOfChangesResponse_result, result);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.GetResultOfChangesResponse_result, out result);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"result\" : "), result);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(GetResultOfChangesResponse), "GetResultOfChangesResponse", () => new GetResultOfChangesResponse(), -2);
    }
}
