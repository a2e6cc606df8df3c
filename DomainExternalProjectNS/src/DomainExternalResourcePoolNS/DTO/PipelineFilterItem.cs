/*
 * Carries a single Boolean, hasValue, through raw conversion under its DtoClassesIds key and into
 * JSON, after the base class handles its own fields.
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

	public class PipelineFilterItem : DomainScalarDTO
	{
		/// <summary>
		/// False on a new instance built by the factory, until FillFromRawImpl reads it.
		/// </summary>
		public System.Boolean hasValue;

		public PipelineFilterItem() : base()
		{
		}

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.PipelineFilterItem_hasValue, hasValue);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.PipelineFilterItem_hasValue, out hasValue);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			// Even though hasValue is the only member, its pair starts with a comma, so the output
			// is valid JSON only after an earlier member of the object has been written.
			Utils.AppendJSONStringValue<System.Boolean>(_str_.Append(", ").Append("\"hasValue\" : "), hasValue);
		}
		public static readonly DomainType DomainType = new DomainType(typeof(PipelineFilterItem), "PipelineFilterItem", () => new PipelineFilterItem(), -2);
		protected override DomainType GetDomainType() { 	return DomainType; }

	}


}
