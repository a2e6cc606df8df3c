/*
 * Request that carries a DomainCollection of strings in projectDataSourceId, so one request can
 * hold several ids. Raw conversion handles the base first and then the collection under one
 * DtoClassesIds key. JSON text holds only this field, with a leading comma.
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
	public class DeleteInternalProjectByExternalIdRequest : BaseExternalDataSourceRepositoryRequest
	{
		// VALUES FIELDS
		public DomainCollection<System.String> projectDataSourceId;
	
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			
			// VALUES FIELDS
			AddField(rawConvertor, raw, DtoClassesIds.DeleteInternalProjectByExternalIdRequest_projectDataSourceId, projectDataSourceId);			
		}
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			 
			// VALUES FIELDS
			GetField(rawConvertor, raw, DtoClassesIds.DeleteInternalProjectByExternalIdRequest_projectDataSourceId , out projectDataSourceId);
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
		/// The factory leaves projectDataSourceId null, not an empty collection.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(DeleteInternalProjectByExternalIdRequest), "DeleteInternalProjectByExternalIdRequest", () => new DeleteInternalProjectByExternalIdRequest(), -2);
	
	}
}
