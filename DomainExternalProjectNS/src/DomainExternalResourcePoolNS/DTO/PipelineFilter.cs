/*
 * Holds a named pipeline filter with an owner id, two timestamps, a nested filter value, the
 * fields to show and an enum source. It is converted to the raw form and back field by field under
 * DtoClassesIds keys, with base fields first, and rendered as comma-prefixed JSON pairs.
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

	public class PipelineFilter : DomainScalarDTO
	{
		/// <summary>
		/// This id is a string, unlike the Int32 ids of the other DTOs here, and it matches the
		/// string key type of Pipeline.filters; nothing here keeps the two equal.
		/// </summary>
		public System.String id;
		public System.String name;
		public System.Int32 userId;
		/// <summary>
		/// Both timestamps are plain DateTime fields. Nothing here sets them or keeps createdOn
		/// earlier than updatedOn.
		/// </summary>
		public System.DateTime createdOn;
		public System.DateTime updatedOn;
		public PipelineFilterValue filter;
		public DomainCollection<PipelineFilterField> shownFields;
		public FilterSource filterSource;

		public PipelineFilter() : base()
		{
		}

		/// <summary>
		/// Three write paths are used: AddField&lt;TRaw&gt; for the strings, the Int32 and the
		/// DateTimes; AddField&lt;TRaw, T&gt; for the nested value and the collection; and
		/// AddEnumField for filterSource. FillFromRawImpl uses the matching Get call for each one.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.PipelineFilter_id, id);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.PipelineFilter_name, name);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.PipelineFilter_userId, userId);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.PipelineFilter_createdOn, createdOn);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.PipelineFilter_updatedOn, updatedOn);
			base.AddField<TRaw, PipelineFilterValue>(rawConvertor, raw, DtoClassesIds.PipelineFilter_filter, filter);
			base.AddField<TRaw, DomainCollection<PipelineFilterField>>(rawConvertor, raw, DtoClassesIds.PipelineFilter_shownFields, shownFields);
			base.AddEnumField<TRaw, FilterSource>(rawConvertor, raw, DtoClassesIds.PipelineFilter_filterSource, filterSource);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.PipelineFilter_id, out id);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.PipelineFilter_name, out name);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.PipelineFilter_userId, out userId);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.PipelineFilter_createdOn, out createdOn);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.PipelineFilter_updatedOn, out updatedOn);
			base.GetField<TRaw, PipelineFilterValue>(rawConvertor, raw, DtoClassesIds.PipelineFilter_filter, out filter);
			base.GetField<TRaw, DomainCollection<PipelineFilterField>>(rawConvertor, raw, DtoClassesIds.PipelineFilter_shownFields, out shownFields);
			base.GetEnumField<TRaw, FilterSource>(rawConvertor, raw, DtoClassesIds.PipelineFilter_filterSource, out filterSource);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			// Strings and DateTimes use the non-generic append, and every other field uses the
			// generic one typed to that field's own type.
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), id);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
			Utils.AppendJSONStringValue<System.Int32>(_str_.Append(", ").Append("\"userId\" : "), userId);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"createdOn\" : "), createdOn);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"updatedOn\" : "), updatedOn);
			Utils.AppendJSONStringValue<PipelineFilterValue>(_str_.Append(", ").Append("\"filter\" : "), filter);
			Utils.AppendJSONStringValue<DomainCollection<PipelineFilterField>>(_str_.Append(", ").Append("\"shownFields\" : "), shownFields);
			Utils.AppendJSONStringValue<FilterSource>(_str_.Append(", ").Append("\"filterSource\" : "), filterSource);
		}
		public static readonly DomainType DomainType = new DomainType(typeof(PipelineFilter), "PipelineFilter", () => new PipelineFilter(), -2);
		protected override DomainType GetDomainType() { 	return DomainType; }

	}


}
