/*
 * Response to applying a project creation that adds no fields to
 * BaseBusinessElementUpdateResponse. Raw conversion in both directions is passed to the base.
 * GetDomainType returns this class's own descriptor in place of the inherited one.
 */
using Evsalin.Domain.DTO;
using Evsalin.Domain;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Object;
using System.Text;

namespace DomainExternalResourcePoolNS.DTO
{
    public class ApplyProjectCreationAPIResponse : BaseBusinessElementUpdateResponse
    {
        /// <summary>
        /// Hides the base descriptor under the same name. The factory yields an empty
        /// ApplyProjectCreationAPIResponse through the parameterless constructor.
        /// </summary>
        public static readonly new DomainType DomainType = new DomainType(typeof(ApplyProjectCreationAPIResponse), "ApplyProjectCreationAPIResponse", () => new ApplyProjectCreationAPIResponse(), -2);

        public ApplyProjectCreationAPIResponse()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
        }

        /// <summary>
        /// Stays empty because there is nothing to add to the base JSON members.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}
