/*
 * Bundles the figures kept for one milestone: an Int32 id, three Double amounts, a Double
 * riskFactor and a noPlannedWork flag. The six fields are written to raw form, read back and
 * rendered as JSON in one fixed order after the base step, and no value is derived or checked
 * here. Adding a figure means extending all three methods with a new DtoClassesIds constant.
 */
using System;
using Evsalin.Domain;
using Evsalin.Domain.Object;
 
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
 
using DomainDTO;
 
namespace DomainExternalProjectNS 
{
	namespace DTO 
	{
		public class ConstrainedMilestoneDTO: DomainScalarDTO	{
			public Int32 milestoneId;
			public Double remainingTime;
			/// <summary>
			/// remainingWorkTime and originalRemainingWorkTime are stored independently, and
			/// nothing here compares them or keeps the original fixed. A caller may set remaining
			/// to 12.5 while the original stays 20.
			/// </summary>
			public Double remainingWorkTime;
			public Double originalRemainingWorkTime;
			/// <summary>
			/// riskFactor arrives already computed; this class neither calculates nor clamps it.
			/// </summary>
			public Double riskFactor;
			/// <summary>
			/// The flag is not tied to the amounts above. noPlannedWork can be true while
			/// remainingWorkTime is non-zero, so readers should not infer one from the other.
			/// </summary>
			public Boolean noPlannedWork;

			public ConstrainedMilestoneDTO() {}

			protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
			{
				base.ToRawImpl<TRaw>(rawConvertor, raw);
				AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ConstrainedMilestoneDTO_milestoneId, milestoneId);
				AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ConstrainedMilestoneDTO_remainingTime, remainingTime);
				AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ConstrainedMilestoneDTO_remainingWorkTime, remainingWorkTime);
				AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ConstrainedMilestoneDTO_originalRemainingWorkTime, originalRemainingWorkTime);
				AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ConstrainedMilestoneDTO_riskFactor, riskFactor);
				AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ConstrainedMilestoneDTO_noPlannedWork, noPlannedWork);
			}
			protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
			{
				base.FillFromRawImpl<TRaw>(rawConvertor, raw);
				GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ConstrainedMilestoneDTO_milestoneId, out milestoneId);
				GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ConstrainedMilestoneDTO_remainingTime, out remainingTime);
				GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ConstrainedMilestoneDTO_remainingWorkTime, out remainingWorkTime);
				GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ConstrainedMilestoneDTO_originalRemainingWorkTime, out originalRemainingWorkTime);
				GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ConstrainedMilestoneDTO_riskFactor, out riskFactor);
				GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ConstrainedMilestoneDTO_noPlannedWork, out noPlannedWork);
			}
			protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
			{
				_str_.Append(", ").Append("\"milestoneId\" : ").AppendJSONStringValue(milestoneId);
				_str_.Append(", ").Append("\"remainingTime\" : ").AppendJSONStringValue(remainingTime);
				_str_.Append(", ").Append("\"remainingWorkTime\" : ").AppendJSONStringValue(remainingWorkTime);
				_str_.Append(", ").Append("\"originalRemainingWorkTime\" : ").AppendJSONStringValue(originalRemainingWorkTime);
				_str_.Append(", ").Append("\"riskFactor\" : ").AppendJSONStringValue(riskFactor);
				_str_.Append(", ").Append("\"noPlannedWork\" : ").AppendJSONStringValue(noPlannedWork);
			}

			protected override DomainType GetDomainType() { return DomainType; }

			public static readonly DomainType DomainType = new DomainType(typeof(ConstrainedMilestoneDTO), "ConstrainedMilestoneDTO", delegate() { 
				return new ConstrainedMilestoneDTO();},  -2);
		}
	}
}
