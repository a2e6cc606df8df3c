/*
 * Holds five budget amounts as doubles and converts them to a raw storage record, back from it,
 * and to a JSON fragment. ToRawImpl and FillFromRawImpl call the base class first, then handle
 * each amount under its own DtoClassesIds key, so the two lists must stay in step. Because the
 * fields are value types, the amounts start at 0.0 on a new instance rather than null.
 */
using DomainDTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
	public class ESMBudgetInfo : Evsalin.Domain.DTO.DomainScalarDTO
	{
		/// <summary>
		/// No relation among total, remaining, unplanned, allocated and spent is enforced here;
		/// each value is stored and read back on its own.
		/// </summary>
		public double total;
		public double remaining;
		public double unplanned;
		public double allocated;
		public double spent;

		protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.ESMBudgetInfo_total, total);
			AddField(rawConvertor, raw, DtoClassesIds.ESMBudgetInfo_remaining, remaining);
			AddField(rawConvertor, raw, DtoClassesIds.ESMBudgetInfo_unplanned, unplanned);
			AddField(rawConvertor, raw, DtoClassesIds.ESMBudgetInfo_allocated, allocated);
			AddField(rawConvertor, raw, DtoClassesIds.ESMBudgetInfo_spent, spent);
		}
		
		/// <summary>
		/// Each out call replaces the current field value, so a freshly created instance ends up
		/// holding exactly what the raw record supplies.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.ESMBudgetInfo_total, out total);
			GetField(rawConvertor, raw, DtoClassesIds.ESMBudgetInfo_remaining, out remaining);
			GetField(rawConvertor, raw, DtoClassesIds.ESMBudgetInfo_unplanned, out unplanned);
			GetField(rawConvertor, raw, DtoClassesIds.ESMBudgetInfo_allocated, out allocated);
			GetField(rawConvertor, raw, DtoClassesIds.ESMBudgetInfo_spent, out spent);
		}

		protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
		{
			_str_.Append(", ").Append("\"total\" : ").AppendJSONStringValue(total);
			_str_.Append(", ").Append("\"remaining\" : ").AppendJSONStringValue(remaining);
			_str_.Append(", ").Append("\"unplanned\" : ").AppendJSONStringValue(unplanned);
			_str_.Append(", ").Append("\"allocated\" : ").AppendJSONStringValue(allocated);
			_str_.Append(", ").Append("\"spent\" : ").AppendJSONStringValue(spent);
		}

		protected override Evsalin.Domain.DomainType GetDomainType()
		{
			return DomainType;
		}

		#region domain type
		public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(ESMBudgetInfo), "ESMBudgetInfo", () => new ESMBudgetInfo(), -2);
		#endregion // domain type
	}
}
