/*
 * Request that carries one string, projectDataSourceId, on top of the inherited request fields. It
 * is written after the base in ToRawImpl and read after the base in FillFromRawImpl, using the
 * same DtoClassesIds key. JSON output holds only this field, with a leading comma.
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
	public class CheckIfProjectMarkedWithErrorRequest : BaseExternalDataSourceRepositoryRequest
	{
		// VALUES FIELDS
		public System.String projectDataSourceId;
	
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			
			// VALUES FIELDS
			AddField(rawConvertor, raw, DtoClassesIds.CheckIfProjectMarkedWithErrorRequest_projectDataSourceId, projectDataSourceId);			
		}
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			 
			// VALUES FIELDS
			GetField(rawConvertor, raw, DtoClassesIds.CheckIfProjectMarkedWithErrorRequest_projectDataSourceId , out projectDataSourceId);
		}
	
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			// VALUES FIELDS
			Utils.AppendJSONStringValue(_str_.Append(", ")
				  .Append("\"projectDataSourceId\" : "), projectDataSourceId);
			
		}
		

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}

		/// <summary>
		/// The factory makes an instance with projectDataSourceId null until it is filled.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(CheckIfProjectMarkedWithErrorRequest), "CheckIfProjectMarkedWithErrorRequest", () => new CheckIfProjectMarkedWithErrorRequest(), -2);
	
	}
}
