using System;
using System.Linq;
using System.Text;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;

namespace DomainExternalProjectNS.DTO
{
    /// <summary>
    /// Reports when a project was last updated and its current status.
    /// </summary>
    public class GetProjectInfoAPIResponse : BaseAPIResponse
    {
        /// <summary>
        /// Being a DateTime value type, an unset updatedOn is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime updatedOn;
        public ProjectStatus status;

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.GetProjectInfoAPIResponse_updatedOn, updatedOn);
            // Status is stored through the enum helpers, so the raw form holds the enum value, not
            // a nested object; reading must use GetEnumField to match.
            AddEnumField(rawConvertor, raw, DtoClassesIds.GetProjectInfoAPIResponse_status, status);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.GetProjectInfoAPIResponse_updatedOn, out updatedOn);
            GetEnumField(rawConvertor, raw, DtoClassesIds.GetProjectInfoAPIResponse_status, out status);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"updatedOn\" : "), updatedOn);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"status\" : "), status);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(GetProjectInfoAPIResponse), "GetProjectInfoAPIResponse", () => new GetProjectInfoAPIResponse(), -2);
    }
}
