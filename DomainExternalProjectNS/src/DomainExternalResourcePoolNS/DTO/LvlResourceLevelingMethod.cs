/*
 * Describes one resource-leveling method as an enum type plus two double thresholds. It follows
 * the shared DTO pattern: base fields are handled first, then its own fields under DtoClassesIds
 * keys, with a JSON rendering alongside.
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

	public class LvlResourceLevelingMethod : DomainScalarDTO
	{
		/// <summary>
		/// An enum, so it is written and read with AddEnumField and GetEnumField rather than with
		/// the plain field calls.
		/// </summary>
		public LvlResourceLevelingMethodType type;
		public System.Double threshold;
		public System.Double inAvailableSlackPriorityThreshold;

		public LvlResourceLevelingMethod() : base()
		{
		}

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			base.AddEnumField<TRaw, LvlResourceLevelingMethodType>(rawConvertor, raw, DtoClassesIds.LvlResourceLevelingMethod_type, type);
			// Both doubles are stored as they are; nothing here checks their range or their order
			// relative to each other.
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.LvlResourceLevelingMethod_threshold, threshold);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.LvlResourceLevelingMethod_inAvailableSlackPriorityThreshold, inAvailableSlackPriorityThreshold);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			base.GetEnumField<TRaw, LvlResourceLevelingMethodType>(rawConvertor, raw, DtoClassesIds.LvlResourceLevelingMethod_type, out type);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.LvlResourceLevelingMethod_threshold, out threshold);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.LvlResourceLevelingMethod_inAvailableSlackPriorityThreshold, out inAvailableSlackPriorityThreshold);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			Utils.AppendJSONStringValue<LvlResourceLevelingMethodType>(_str_.Append(", ").Append("\"type\" : "), type);
			Utils.AppendJSONStringValue<System.Double>(_str_.Append(", ").Append("\"threshold\" : "), threshold);
			Utils.AppendJSONStringValue<System.Double>(_str_.Append(", ").Append("\"inAvailableSlackPriorityThreshold\" : "), inAvailableSlackPriorityThreshold);
		}
		/// <summary>
		/// The factory builds a blank instance whose fields keep their defaults (the enum's zero
		/// value and 0.0 for both thresholds) until FillFromRawImpl sets them.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(LvlResourceLevelingMethod), "LvlResourceLevelingMethod", () => new LvlResourceLevelingMethod(), -2);
		protected override DomainType GetDomainType() { 	return DomainType; }

	}


}
