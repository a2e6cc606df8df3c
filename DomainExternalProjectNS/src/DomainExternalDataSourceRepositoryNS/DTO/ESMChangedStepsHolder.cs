/*
 * Wraps a single collection of step changes so it can be converted to a raw storage record, read
 * back from one, and appended to a JSON fragment, always after the base class members.
 */
using DomainDTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
	public class ESMChangedStepsHolder : Evsalin.Domain.DTO.DomainScalarDTO
	{
		/// <summary>
		/// The only member of this class. The whole collection is stored and loaded under one
		/// DtoClassesIds key, and each element is converted by ESMStepChange and the collection
		/// helpers.
		/// </summary>
		public DomainCollection<ESMStepChange> changedSteps;

		protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.ESMChangedStepsHolder_changedSteps, changedSteps);
		}
		
		protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.ESMChangedStepsHolder_changedSteps, out changedSteps);
		}

		protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
		{
			_str_.Append(", ").Append("\"changedSteps\" : ").AppendJSONStringValue(changedSteps);
		}

		protected override Evsalin.Domain.DomainType GetDomainType()
		{
			return DomainType;
		}

		#region domain type
		public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(ESMChangedStepsHolder), "ESMChangedStepsHolder", () => new ESMChangedStepsHolder(), -2);
		#endregion // domain type
	}
}
