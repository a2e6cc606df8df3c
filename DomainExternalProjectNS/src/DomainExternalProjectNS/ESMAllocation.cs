/*
 * Holds three string ids (id, groupId and resourceId), two Double work amounts, a nested
 * ESMBudgetInfo and a Double assignmentUnits. Each of the seven fields is written to raw form,
 * read back and rendered as JSON in the same order after the base step. Only budgetInfo uses the
 * two-type-argument helpers, because it is a nested object, and nothing here derives one amount
 * from another.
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
		public class ESMAllocation: DomainScalarDTO	{
			public String id;
			public String groupId;
			public String resourceId;
			/// <summary>
			/// actualWork and remainingWork are stored as given and no total is kept. A sum such as
			/// 6 actual plus 2 remaining giving 8 has to be computed by the reader.
			/// </summary>
			public Double actualWork;
			public Double remainingWork;
			public ESMBudgetInfo budgetInfo;
			/// <summary>
			/// No range is enforced on assignmentUnits, so any Double, including 0 or a negative
			/// value, is stored and written unchanged.
			/// </summary>
			public Double assignmentUnits;

			public ESMAllocation() {}

			protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
			{
				base.ToRawImpl<TRaw>(rawConvertor, raw);
				AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMAllocation_id, id);
				AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMAllocation_groupId, groupId);
				AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMAllocation_resourceId, resourceId);
				AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMAllocation_actualWork, actualWork);
				AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMAllocation_remainingWork, remainingWork);
				AddField<TRaw,ESMBudgetInfo>(rawConvertor, raw, DtoClassesIds.ESMAllocation_budgetInfo, budgetInfo);
				AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMAllocation_assignmentUnits, assignmentUnits);
			}
			/// <summary>
			/// Every field is an out argument, so a fill overwrites all seven, budgetInfo included,
			/// and nothing from earlier contents survives.
			/// </summary>
			protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
			{
				base.FillFromRawImpl<TRaw>(rawConvertor, raw);
				GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMAllocation_id, out id);
				GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMAllocation_groupId, out groupId);
				GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMAllocation_resourceId, out resourceId);
				GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMAllocation_actualWork, out actualWork);
				GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMAllocation_remainingWork, out remainingWork);
				GetField<TRaw,ESMBudgetInfo>(rawConvertor, raw, DtoClassesIds.ESMAllocation_budgetInfo, out budgetInfo);
				GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMAllocation_assignmentUnits, out assignmentUnits);
			}
			protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
			{
				_str_.Append(", ").Append("\"id\" : ").AppendJSONStringValue(id);
				_str_.Append(", ").Append("\"groupId\" : ").AppendJSONStringValue(groupId);
				_str_.Append(", ").Append("\"resourceId\" : ").AppendJSONStringValue(resourceId);
				_str_.Append(", ").Append("\"actualWork\" : ").AppendJSONStringValue(actualWork);
				_str_.Append(", ").Append("\"remainingWork\" : ").AppendJSONStringValue(remainingWork);
				 _str_.Append(", ").Append("\"budgetInfo\" : ").AppendJSONStringValue(budgetInfo);
				_str_.Append(", ").Append("\"assignmentUnits\" : ").AppendJSONStringValue(assignmentUnits);
			}

			protected override DomainType GetDomainType() { return DomainType; }

			public static readonly DomainType DomainType = new DomainType(typeof(ESMAllocation), "ESMAllocation", delegate() { 
				return new ESMAllocation();},  -2);
		}
	}
}
