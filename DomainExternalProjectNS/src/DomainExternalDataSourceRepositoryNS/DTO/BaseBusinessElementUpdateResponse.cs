/*
 * Adds an update timestamp, beUpdatedOn, to BaseBusinessElementResponse. Raw conversion runs the
 * base step first and then the timestamp. Unlike several sibling classes, its JSON method also
 * calls the base first, so inherited fields come before beUpdatedOn in the text.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;
using System;
using System.Linq;
using System.Text;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
	public class BaseBusinessElementUpdateResponse : BaseBusinessElementResponse
	{
		// VALUES FIELDS
		public System.DateTime beUpdatedOn;
	
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			
			// VALUES FIELDS
			AddField(rawConvertor, raw, DtoClassesIds.BaseBusinessElementUpdateResponse_beUpdatedOn, beUpdatedOn);			
		}
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			 
			// VALUES FIELDS
			GetField(rawConvertor, raw, DtoClassesIds.BaseBusinessElementUpdateResponse_beUpdatedOn , out beUpdatedOn);
		}
	
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			// Runs before the append below, so the output reads as inherited fields followed by ",
			// \"beUpdatedOn\" : value".
			base.AddFieldsToJSON(_str_);
			// VALUES FIELDS
			Utils.AppendJSONStringValue(_str_.Append(", ")
				  .Append("\"beUpdatedOn\" : "), beUpdatedOn);
			
		}
		

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}

		/// <summary>
		/// A fresh instance has beUpdatedOn equal to DateTime.MinValue, the default for the struct,
		/// until it is filled.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(BaseBusinessElementUpdateResponse), "BaseBusinessElementUpdateResponse", () => new BaseBusinessElementUpdateResponse(), -2);
	
	}
}
