/*
 * Extends the business element response with one DateTime, beUpdatedOn, and serializes it
 * alongside the inherited fields. ToRawImpl and FillFromRawImpl each run the base step before
 * touching beUpdatedOn. Both use the same DtoClassesIds key, so a value written by one is read
 * back by the other.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using CSharpTypesNS;
using DomainDTO;
using System;
using System.Text;

namespace DomainExternalResourcePoolNS.DTO
{
	public class BaseBusinessElementUpdateResponse : BaseBusinessElementResponse
	{
		public static readonly DomainType DomainType = new DomainType(typeof(BaseBusinessElementUpdateResponse), "BaseBusinessElementUpdateResponse", () => new BaseBusinessElementUpdateResponse(), -2);

		/// <summary>
		/// DateTime is a value type, so an instance made by the registered factory holds
		/// DateTime.MinValue here until the field is set or filled from raw data.
		/// </summary>
		public DateTime beUpdatedOn;

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.BaseBusinessElementUpdateResponse_beUpdatedOn, beUpdatedOn);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.BaseBusinessElementUpdateResponse_beUpdatedOn, out beUpdatedOn);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			_str_.Append(", ").Append("\"beUpdatedOn\" : ");
			Utils.AppendJSONStringValue(_str_, beUpdatedOn);
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
	}
}
