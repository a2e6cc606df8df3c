/*
 * Carries one changed assignment record and converts it three ways: to a raw storage record
 * through ToRawImpl, back into fields through FillFromRawImpl, and into a JSON text fragment
 * through AddFieldsToJSON. Each of the twelve fields is handled once in each of the three methods.
 * The raw methods key each field by a matching DtoClassesIds constant, and the JSON method uses a
 * literal key. Both raw directions always process the base class part first. Apart from id, which
 * is a plain string, every value sits in a holder type rather than a bare primitive.
 */
using DomainDTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
	public class ESMAssignmentChange : Evsalin.Domain.DTO.DomainScalarDTO
	{
		/// <summary>
		/// Plain string, unlike the other fields; FillFromRawImpl overwrites it with whatever the
		/// raw record yields for its key.
		/// </summary>
		public string id;
		public StringHolder resource;
		public StringHolder group;
		public StringHolder suggestedResource;
		public ManHHolder actualWork;
		public ManHHolder remainingWork;
		public ManHHolder baselineWork;
		public DecimalHolder assignmentUnits;
		public IntegerHolder ucltDuration;
		public StringHolder relatedBudgetHid;
		public WorkingHoursHolder overridenWorkingHoursPerDay;
		public DateHolder ucltStartedAt;

		/// <summary>
		/// Writes the base fields first, then each own field under its DtoClassesIds key. A field
		/// added to the class needs a new key here and the same key in FillFromRawImpl, or it will
		/// not survive a write and read round trip.
		/// </summary>
		protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_id, id);
			AddField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_resource, resource);
			AddField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_group, group);
			AddField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_suggestedResource, suggestedResource);
			AddField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_actualWork, actualWork);
			AddField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_remainingWork, remainingWork);
			AddField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_baselineWork, baselineWork);
			AddField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_assignmentUnits, assignmentUnits);
			AddField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_ucltDuration, ucltDuration);
			AddField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_relatedBudgetHid, relatedBudgetHid);
			AddField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_overridenWorkingHoursPerDay, overridenWorkingHoursPerDay);
			AddField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_ucltStartedAt, ucltStartedAt);
		}
		
		/// <summary>
		/// Mirrors ToRawImpl. Every field is assigned through an out parameter, so any value set
		/// before the call is replaced by what the raw record gives.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_id, out id);
			GetField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_resource, out resource);
			GetField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_group, out group);
			GetField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_suggestedResource, out suggestedResource);
			GetField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_actualWork, out actualWork);
			GetField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_remainingWork, out remainingWork);
			GetField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_baselineWork, out baselineWork);
			GetField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_assignmentUnits, out assignmentUnits);
			GetField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_ucltDuration, out ucltDuration);
			GetField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_relatedBudgetHid, out relatedBudgetHid);
			GetField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_overridenWorkingHoursPerDay, out overridenWorkingHoursPerDay);
			GetField(rawConvertor, raw, DtoClassesIds.ESMAssignmentChange_ucltStartedAt, out ucltStartedAt);
		}

		/// <summary>
		/// Each pair starts with a comma and space, so the appended text continues an object
		/// already opened in the builder and is not a complete JSON object on its own.
		/// </summary>
		protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
		{
			_str_.Append(", ").Append("\"id\" : ").AppendJSONStringValue(id);
			_str_.Append(", ").Append("\"resource\" : ").AppendJSONStringValue(resource);
			_str_.Append(", ").Append("\"group\" : ").AppendJSONStringValue(group);
			_str_.Append(", ").Append("\"suggestedResource\" : ").AppendJSONStringValue(suggestedResource);
			_str_.Append(", ").Append("\"actualWork\" : ").AppendJSONStringValue(actualWork);
			_str_.Append(", ").Append("\"remainingWork\" : ").AppendJSONStringValue(remainingWork);
			_str_.Append(", ").Append("\"baselineWork\" : ").AppendJSONStringValue(baselineWork);
			_str_.Append(", ").Append("\"assignmentUnits\" : ").AppendJSONStringValue(assignmentUnits);
			_str_.Append(", ").Append("\"ucltDuration\" : ").AppendJSONStringValue(ucltDuration);
			_str_.Append(", ").Append("\"relatedBudgetHid\" : ").AppendJSONStringValue(relatedBudgetHid);
			_str_.Append(", ").Append("\"overridenWorkingHoursPerDay\" : ").AppendJSONStringValue(overridenWorkingHoursPerDay);
			_str_.Append(", ").Append("\"ucltStartedAt\" : ").AppendJSONStringValue(ucltStartedAt);
		}

		/// <summary>
		/// Returns the shared static descriptor, so every instance reports the same DomainType
		/// object.
		/// </summary>
		protected override Evsalin.Domain.DomainType GetDomainType()
		{
			return DomainType;
		}

		#region domain type
		/// <summary>
		/// Built once when the class is initialized, from the CLR type, the type name string and a
		/// factory lambda that returns a fresh empty instance on each call.
		/// </summary>
		public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(ESMAssignmentChange), "ESMAssignmentChange", () => new ESMAssignmentChange(), -2);
		#endregion // domain type
	}
}
