/*
 * Pairs an Int32 attributeId with an AttributeCondition enum value and moves both through raw and
 * JSON conversion after the base class handles its own fields.
 */
using System;
using System.Text;
using DomainDTO;
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Object;

namespace DomainExternalResourcePoolNS.DTO
{

	public class PipelineAttributeFilterItem : DomainScalarDTO
	{
		public System.Int32 attributeId;
		/// <summary>
		/// The enum travels through AddEnumField and GetEnumField, and the Int32 through the plain
		/// field calls. Keeping those pairs matched keeps writing and reading symmetric.
		/// </summary>
		public AttributeCondition condition;

		public PipelineAttributeFilterItem() : base()
		{
		}

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.PipelineAttributeFilterItem_attributeId, attributeId);
			base.AddEnumField<TRaw, AttributeCondition>(rawConvertor, raw, DtoClassesIds.PipelineAttributeFilterItem_condition, condition);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.PipelineAttributeFilterItem_attributeId, out attributeId);
			base.GetEnumField<TRaw, AttributeCondition>(rawConvertor, raw, DtoClassesIds.PipelineAttributeFilterItem_condition, out condition);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			Utils.AppendJSONStringValue<System.Int32>(_str_.Append(", ").Append("\"attributeId\" : "), attributeId);
			Utils.AppendJSONStringValue<AttributeCondition>(_str_.Append(", ").Append("\"condition\" : "), condition);
		}
		/// <summary>
		/// The factory leaves attributeId at 0 and condition at the enum's zero value until
		/// FillFromRawImpl fills them.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(PipelineAttributeFilterItem), "PipelineAttributeFilterItem", () => new PipelineAttributeFilterItem(), -2);
		protected override DomainType GetDomainType() { 	return DomainType; }

	}


}
