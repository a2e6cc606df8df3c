/*
 * Holds a collection of attribute filter items and an operator as a pipeline filter item,
 * extending what PipelineFilterItem converts. Both raw conversions run the base first. attributes
 * then goes through the general field helpers and op through the enum helpers, each under its own
 * id constant. JSON output appends the two fields as comma-prefixed pairs.
 */
using global::System;
using global::Evsalin.Domain.Storage;
using global::Evsalin.Domain;
using global::Evsalin.Domain.Object;
using global::System.Text;
using global::System.IO;
using global::System.Diagnostics.CodeAnalysis;
using global::DomainDTO;


namespace DomainExternalProjectNS.DTO
{
	public class PipelineAttributeFilter : PipelineFilterItem
	{
		public static readonly DomainType DomainType = new DomainType(typeof(PipelineAttributeFilter), "PipelineAttributeFilter", () => new PipelineAttributeFilter(), -2);
	
		
		
		public DomainCollection<PipelineAttributeFilterItem> attributes;
		
		public PipelineTagFilterOperator op;
	
		#region constructors

		public PipelineAttributeFilter()
		{
		}

		#endregion //constructors



		#region converting to/from raw

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.PipelineAttributeFilter_attributes, attributes );
			// op is written with AddEnumField, so FillFromRawImpl has to read it with GetEnumField
			// under the same id.
			AddEnumField(rawConvertor, raw, DtoClassesIds.PipelineAttributeFilter_op, op );
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw , DtoClassesIds.PipelineAttributeFilter_attributes, out attributes );
			GetEnumField(rawConvertor, raw , DtoClassesIds.PipelineAttributeFilter_op, out op );
		}
		#endregion //converting to/from raw


		#region Non-generated code

		protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
		{
			_str_.Append(", ").Append("\"attributes\" : " );
			// The attribute collection is passed whole to the JSON helper, not item by item.
			Utils.AppendJSONStringValue(_str_, attributes);
			
			_str_.Append(", ").Append("\"op\" : " );
			Utils.AppendJSONStringValue(_str_, op);
			
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}

		#endregion //Non-generated code
	}
}
