/*
 * Pairs an attribute id with an AttributeCondition and converts the pair to and from raw form and
 * JSON, writing the id as a plain field and the condition through the enum-specific calls.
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
  public class PipelineAttributeFilterItem: DomainScalarDTO
  {
    public int attributeId;
    public AttributeCondition condition;
    public PipelineAttributeFilterItem()
    {
    }

    protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.ToRawImpl(rawConvertor, raw);
  AddField(rawConvertor, raw, DtoClassesIds.PipelineAttributeFilterItem_attributeId, attributeId);
// Written with AddEnumField and read back with GetEnumField; the two calls must stay matched for
// the condition to round-trip.
AddEnumField(rawConvertor, raw, DtoClassesIds.PipelineAttributeFilterItem_condition, condition);
    }

    protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.FillFromRawImpl(rawConvertor, raw);
      GetField(rawConvertor, raw, DtoClassesIds.PipelineAttributeFilterItem_attributeId, out attributeId);
GetEnumField(rawConvertor, raw, DtoClassesIds.PipelineAttributeFilterItem_condition, out condition);
    }
	

		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
		    // The condition goes to the same JSON helper as the int id, so its text form is
		    // whatever that helper produces for this type.
		    DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"attributeId\" : "), attributeId);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"condition\" : "), condition);
		}

		protected override DomainType GetDomainType() { return DomainType; }

		public static readonly DomainType DomainType = new DomainType(typeof(PipelineAttributeFilterItem), "PipelineAttributeFilterItem", () => { return new PipelineAttributeFilterItem(); }, -2);
	}
}
