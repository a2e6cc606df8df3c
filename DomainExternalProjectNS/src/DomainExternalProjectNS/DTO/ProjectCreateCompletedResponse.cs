/*
 * An API response with no fields of its own. Both raw methods only delegate to the base response,
 * and AddFieldsToJSON adds nothing, so its stored and JSON forms hold only what the base response
 * and the caller write.
 */
using System.Text;

namespace DomainExternalProjectNS.DTO
{
    public class ProjectCreateCompletedResponse : BaseAPIResponse
    {

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
        }

        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// Registers the type name and a parameterless factory for this response.
        /// </summary>
        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(ProjectCreateCompletedResponse), "ProjectCreateCompletedResponse", () => { return new ProjectCreateCompletedResponse(); }, -2);
    }
}
