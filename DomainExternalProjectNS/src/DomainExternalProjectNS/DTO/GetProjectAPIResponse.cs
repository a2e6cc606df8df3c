using System.Linq;
using System.Text;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;

namespace DomainExternalProjectNS.DTO
{
    /// <summary>
    /// Wraps a single project as a ProjectDTO for the API response.
    /// </summary>
    public class GetProjectAPIResponse : BaseAPIResponse
    {
        public ProjectDTO projectDTO;

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // The whole project object is stored under one field id rather than field by field.
            AddField(rawConvertor, raw, DtoClassesIds.GetProjectAPIResponse_projectDTO, projectDTO);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.GetProjectAPIResponse_projectDTO, out projectDTO);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectDTO\" : "), projectDTO);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(GetProjectAPIResponse), "GetProjectAPIResponse", () => new GetProjectAPIResponse(), -2);
    }
}
