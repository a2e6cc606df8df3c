/*
 * Wraps a single hasValue flag and converts it to and from raw form and a JSON pair.
 */
using System.Text;
using System.Linq;
using System.Runtime;
using Evsalin;
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Object;
using System.Dynamic;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
  public class PipelineFilterItem: DomainScalarDTO
  {
    /// <summary>
    /// False on a new instance until FillFromRawImpl or a caller sets it.
    /// </summary>
    public bool hasValue;
    public PipelineFilterItem()
    {
    }

    protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.ToRawImpl(rawConvertor, raw);
  AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterItem_hasValue, hasValue);
    }

    protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.FillFromRawImpl(rawConvertor, raw);
      // Reads the flag under the same DtoClassesIds key that ToRawImpl writes it with; because it
      // is an out parameter, the call always assigns the field.
      GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterItem_hasValue, out hasValue);
    }
	

		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
		    DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"hasValue\" : "), hasValue);
		}

		protected override DomainType GetDomainType() { return DomainType; }

		public static readonly DomainType DomainType = new DomainType(typeof(PipelineFilterItem), "PipelineFilterItem", () => { return new PipelineFilterItem(); }, -2);
	}
}
