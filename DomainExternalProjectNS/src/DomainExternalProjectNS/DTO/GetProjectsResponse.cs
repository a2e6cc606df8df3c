using System.Linq;
using System.Text;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;

namespace DomainExternalProjectNS.DTO {
    /// <summary>
    /// Wraps the external system's project list result unchanged.
    /// </summary>
    public class GetProjectsResponse : BaseAPIResponse
    {
        public GESGetProjectsResponse result;

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // Stored as one nested object; its own fields are converted by that type.
            AddField(rawConvertor, raw, DtoClassesIds.GetProjectsResponse_result, result);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.GetProjectsResponse_result, out result);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"result\" : "), result);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(GetProjectsResponse), "GetProjectsResponse", () => new GetProjectsResponse(), -2);
    }
}
