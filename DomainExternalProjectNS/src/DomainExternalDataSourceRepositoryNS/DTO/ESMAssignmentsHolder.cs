/*
 * Groups a batch of assignment edits into three collections: new assignments, changed assignments
 * and removed ones. It converts them to a raw storage record, back from it, and to a JSON
 * fragment. Each collection is passed whole to the base helpers under its own DtoClassesIds key,
 * after the base fields.
 */
using DomainDTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
	public class ESMAssignmentsHolder : Evsalin.Domain.DTO.DomainScalarDTO
	{
		public DomainCollection<ESMAssignment> newAssigments;
		public DomainCollection<ESMAssignmentChange> changed;
		/// <summary>
		/// Removed entries are plain strings, the same type as ESMAssignmentChange.id, not full
		/// change records.
		/// </summary>
		public DomainCollection<string> removed;

		protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.ESMAssignmentsHolder_newAssigments, newAssigments);
			AddField(rawConvertor, raw, DtoClassesIds.ESMAssignmentsHolder_changed, changed);
			AddField(rawConvertor, raw, DtoClassesIds.ESMAssignmentsHolder_removed, removed);
		}
		
		protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.ESMAssignmentsHolder_newAssigments, out newAssigments);
			GetField(rawConvertor, raw, DtoClassesIds.ESMAssignmentsHolder_changed, out changed);
			GetField(rawConvertor, raw, DtoClassesIds.ESMAssignmentsHolder_removed, out removed);
		}

		/// <summary>
		/// The collections are written through AppendJSONStringValue, and each pair is prefixed
		/// with a comma, as in the other DTOs here.
		/// </summary>
		protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
		{
			_str_.Append(", ").Append("\"newAssigments\" : ").AppendJSONStringValue(newAssigments);
			_str_.Append(", ").Append("\"changed\" : ").AppendJSONStringValue(changed);
			_str_.Append(", ").Append("\"removed\" : ").AppendJSONStringValue(removed);
		}

		protected override Evsalin.Domain.DomainType GetDomainType()
		{
			return DomainType;
		}

		#region domain type
		public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(ESMAssignmentsHolder), "ESMAssignmentsHolder", () => new ESMAssignmentsHolder(), -2);
		#endregion // domain type
	}
}
