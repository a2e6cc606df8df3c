/*
 * Records two Int32 values, prev and current, and a lastRunAt time, and converts them to and from
 * the raw form and JSON in the shared DTO pattern.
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

	public class LvlUsedConfigurations : DomainScalarDTO
	{
		/// <summary>
		/// Plain Int32 values. Nothing here ties them to keys of a LvlConfigurationRepository map
		/// or keeps prev different from current.
		/// </summary>
		public System.Int32 prev;
		public System.Int32 current;
		public System.DateTime lastRunAt;

		public LvlUsedConfigurations() : base()
		{
		}

		/// <summary>
		/// Base fields are written before these three. FillFromRawImpl reads them back in the same
		/// order with the same keys.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.LvlUsedConfigurations_prev, prev);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.LvlUsedConfigurations_current, current);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.LvlUsedConfigurations_lastRunAt, lastRunAt);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.LvlUsedConfigurations_prev, out prev);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.LvlUsedConfigurations_current, out current);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.LvlUsedConfigurations_lastRunAt, out lastRunAt);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			Utils.AppendJSONStringValue<System.Int32>(_str_.Append(", ").Append("\"prev\" : "), prev);
			Utils.AppendJSONStringValue<System.Int32>(_str_.Append(", ").Append("\"current\" : "), current);
			// The DateTime uses the non-generic overload, unlike the two Int32 fields above it.
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"lastRunAt\" : "), lastRunAt);
		}
		public static readonly DomainType DomainType = new DomainType(typeof(LvlUsedConfigurations), "LvlUsedConfigurations", () => new LvlUsedConfigurations(), -2);
		protected override DomainType GetDomainType() { 	return DomainType; }

	}


}
