/*
 * Describes an ISM task step: a readyToStartByPM flag, its assignments, actual start and finish
 * times, time constraints, budget information, an isBudget flag and a team id. Both raw
 * conversions call ISMStep's version first. They then write or read these eight fields in one
 * fixed order, each under its own DtoClassesIds constant. AddFieldsToJSON appends the same eight
 * fields, in that order, as comma-prefixed pairs.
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
	public class ISMTask : ISMStep
	{
		public static readonly DomainType DomainType = new DomainType(typeof(ISMTask), "ISMTask", () => new ISMTask(), -2);
	
		
		
		public System.Boolean readyToStartByPM;
		
		public DomainCollection<ISMAssignment> assignments;
		
		public System.DateTime actualStart;
		
		public System.DateTime actualFinished;
		
		public ISMTimeConstraints timeConstraints;
		
		public ISMBudgetInfo budgetInfo;
		
		public System.Boolean isBudget;
		
		/// <summary>
		/// Until assigned, teamId holds the Int32 default of 0, and that 0 is what gets converted
		/// and written.
		/// </summary>
		public System.Int32 teamId;
	
		#region constructors

		public ISMTask()
		{
		}

		#endregion //constructors



		#region converting to/from raw

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.ISMTask_readyToStartByPM, readyToStartByPM );
			AddField(rawConvertor, raw, DtoClassesIds.ISMTask_assignments, assignments );
			// Both DateTime fields go through the general AddField call, and FillFromRawImpl reads
			// them with the general GetField. Reading and writing stay matched as long as both
			// sides change together.
			AddField(rawConvertor, raw, DtoClassesIds.ISMTask_actualStart, actualStart );
			AddField(rawConvertor, raw, DtoClassesIds.ISMTask_actualFinished, actualFinished );
			AddField(rawConvertor, raw, DtoClassesIds.ISMTask_timeConstraints, timeConstraints );
			AddField(rawConvertor, raw, DtoClassesIds.ISMTask_budgetInfo, budgetInfo );
			AddField(rawConvertor, raw, DtoClassesIds.ISMTask_isBudget, isBudget );
			AddField(rawConvertor, raw, DtoClassesIds.ISMTask_teamId, teamId );
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			// Ids and order mirror ToRawImpl, so each field comes back from the entry it was
			// written under. A new field needs a matching call in both methods with the same
			// constant.
			GetField(rawConvertor, raw , DtoClassesIds.ISMTask_readyToStartByPM, out readyToStartByPM );
			GetField(rawConvertor, raw , DtoClassesIds.ISMTask_assignments, out assignments );
			GetField(rawConvertor, raw , DtoClassesIds.ISMTask_actualStart, out actualStart );
			GetField(rawConvertor, raw , DtoClassesIds.ISMTask_actualFinished, out actualFinished );
			GetField(rawConvertor, raw , DtoClassesIds.ISMTask_timeConstraints, out timeConstraints );
			GetField(rawConvertor, raw , DtoClassesIds.ISMTask_budgetInfo, out budgetInfo );
			GetField(rawConvertor, raw , DtoClassesIds.ISMTask_isBudget, out isBudget );
			GetField(rawConvertor, raw , DtoClassesIds.ISMTask_teamId, out teamId );
		}
		#endregion //converting to/from raw


		#region Non-generated code

		protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
		{
			// Only the eight task fields are written; ISMStep's own fields are not appended by
			// this method.
			_str_.Append(", ").Append("\"readyToStartByPM\" : " );
			Utils.AppendJSONStringValue(_str_, readyToStartByPM);
			
			_str_.Append(", ").Append("\"assignments\" : " );
			Utils.AppendJSONStringValue(_str_, assignments);
			
			_str_.Append(", ").Append("\"actualStart\" : " );
			Utils.AppendJSONStringValue(_str_, actualStart);
			
			_str_.Append(", ").Append("\"actualFinished\" : " );
			Utils.AppendJSONStringValue(_str_, actualFinished);
			
			_str_.Append(", ").Append("\"timeConstraints\" : " );
			Utils.AppendJSONStringValue(_str_, timeConstraints);
			
			_str_.Append(", ").Append("\"budgetInfo\" : " );
			Utils.AppendJSONStringValue(_str_, budgetInfo);
			
			_str_.Append(", ").Append("\"isBudget\" : " );
			Utils.AppendJSONStringValue(_str_, isBudget);
			
			_str_.Append(", ").Append("\"teamId\" : " );
			Utils.AppendJSONStringValue(_str_, teamId);
			
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}

		#endregion //Non-generated code
	}
}
