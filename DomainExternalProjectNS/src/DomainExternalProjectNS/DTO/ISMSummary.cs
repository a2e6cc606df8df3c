/*
 * Describes a summary ISM step: start and end dates, a collection of group ids, time constraints,
 * a collection of summary budgets and teams information. ToRawImpl and FillFromRawImpl each defer
 * to ISMStep first and then handle the six fields in the same order. The two dates go through the
 * date-specific helpers and the rest through the general ones. AddFieldsToJSON writes the same six
 * fields as comma-prefixed name/value pairs.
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
	public class ISMSummary : ISMStep
	{
		public static readonly DomainType DomainType = new DomainType(typeof(ISMSummary), "ISMSummary", () => new ISMSummary(), -2);
	
		
		
		public System.DateTime startDate;
		
		public System.DateTime endDate;
		
		/// <summary>
		/// Group ids are kept as a DomainCollection of Int32 and converted as one field.
		/// </summary>
		public DomainCollection<System.Int32> groupIds;
		
		public ISMTimeConstraints timeConstraints;
		
		public DomainCollection<ISMSummaryBudget> summaryBudgets;
		
		public ISMTeamsInfo teamsInfo;
	
		#region constructors

		public ISMSummary()
		{
		}

		#endregion //constructors



		#region converting to/from raw

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			// The dates go through AddDateField and must come back through GetDateField under the
			// same ids. Switching one side to the general pair would hand the value to a different
			// helper.
			AddDateField(rawConvertor, raw, DtoClassesIds.ISMSummary_startDate, startDate );
			AddDateField(rawConvertor, raw, DtoClassesIds.ISMSummary_endDate, endDate );
			AddField(rawConvertor, raw, DtoClassesIds.ISMSummary_groupIds, groupIds );
			// timeConstraints, summaryBudgets and teamsInfo are nested objects or collections
			// handed whole to AddField. Their inner fields are not listed in this class.
			AddField(rawConvertor, raw, DtoClassesIds.ISMSummary_timeConstraints, timeConstraints );
			AddField(rawConvertor, raw, DtoClassesIds.ISMSummary_summaryBudgets, summaryBudgets );
			AddField(rawConvertor, raw, DtoClassesIds.ISMSummary_teamsInfo, teamsInfo );
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetDateField(rawConvertor, raw , DtoClassesIds.ISMSummary_startDate, out startDate );
			GetDateField(rawConvertor, raw , DtoClassesIds.ISMSummary_endDate, out endDate );
			// Each out argument replaces the current field value with what GetField produces for
			// that id.
			GetField(rawConvertor, raw , DtoClassesIds.ISMSummary_groupIds, out groupIds );
			GetField(rawConvertor, raw , DtoClassesIds.ISMSummary_timeConstraints, out timeConstraints );
			GetField(rawConvertor, raw , DtoClassesIds.ISMSummary_summaryBudgets, out summaryBudgets );
			GetField(rawConvertor, raw , DtoClassesIds.ISMSummary_teamsInfo, out teamsInfo );
		}
		#endregion //converting to/from raw


		#region Non-generated code

		protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
		{
			// Only this class's six fields are appended; ISMStep's fields are not written by this
			// method.
			_str_.Append(", ").Append("\"startDate\" : " );
			Utils.AppendJSONStringValue(_str_, startDate);
			
			_str_.Append(", ").Append("\"endDate\" : " );
			Utils.AppendJSONStringValue(_str_, endDate);
			
			_str_.Append(", ").Append("\"groupIds\" : " );
			Utils.AppendJSONStringValue(_str_, groupIds);
			
			_str_.Append(", ").Append("\"timeConstraints\" : " );
			Utils.AppendJSONStringValue(_str_, timeConstraints);
			
			_str_.Append(", ").Append("\"summaryBudgets\" : " );
			Utils.AppendJSONStringValue(_str_, summaryBudgets);
			
			_str_.Append(", ").Append("\"teamsInfo\" : " );
			Utils.AppendJSONStringValue(_str_, teamsInfo);
			
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}

		#endregion //Non-generated code
	}
}
