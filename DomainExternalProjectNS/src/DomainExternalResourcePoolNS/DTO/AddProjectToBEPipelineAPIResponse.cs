/*
 * Response to adding a project to a BE pipeline that carries no data of its own. Writing to raw
 * form, filling from raw form and JSON output all pass straight to
 * BaseBusinessElementUpdateResponse, so its serialized form is the base form alone.
 */
using Evsalin.Domain.DTO;
using Evsalin.Domain;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Object;
using System.Text;

namespace DomainExternalResourcePoolNS.DTO
{
    public class AddProjectToBEPipelineAPIResponse : BaseBusinessElementUpdateResponse
    {
        /// <summary>
        /// Declared with new so that it hides the inherited descriptor. The factory lambda calls
        /// the public parameterless constructor and returns an empty instance of this exact class.
        /// </summary>
        public static readonly new DomainType DomainType = new DomainType(typeof(AddProjectToBEPipelineAPIResponse), "AddProjectToBEPipelineAPIResponse", () => new AddProjectToBEPipelineAPIResponse(), -2);

        public AddProjectToBEPipelineAPIResponse()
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
        /// Left empty because the class has no fields of its own. Appending nothing leaves the JSON
        /// text exactly as the base methods produce it.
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
