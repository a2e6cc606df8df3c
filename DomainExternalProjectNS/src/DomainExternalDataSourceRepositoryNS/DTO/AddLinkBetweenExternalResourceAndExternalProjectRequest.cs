/*
 * Request that carries a DomainCollection of ExternalResourceExternalProject items in its data
 * field. Raw conversion calls the base first and then writes or reads data under one DtoClassesIds
 * key. AddFieldsToJSON appends only data, prefixed with a comma, and leaves out the base fields.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;
using System.Linq;
using System.Text;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
	public class AddLinkBetweenExternalResourceAndExternalProjectRequest : BaseExternalDataSourceRepositoryRequest
	{
		// VALUES FIELDS
		public DomainCollection<ExternalResourceExternalProject> data;
	
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			
			// VALUES FIELDS
			AddField(rawConvertor, raw, DtoClassesIds.AddLinkBetweenExternalResourceAndExternalProjectRequest_data, data);			
		}
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			 
			// VALUES FIELDS
			GetField(rawConvertor, raw, DtoClassesIds.AddLinkBetweenExternalResourceAndExternalProjectRequest_data , out data);
		}
	
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			// VALUES FIELDS
			Utils.AppendJSONStringValue(_str_.Append(", ")
				  .Append("\"data\" : "), data);
			
		}
		

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}

		/// <summary>
		/// The factory gives an instance with data null, not an empty collection.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(AddLinkBetweenExternalResourceAndExternalProjectRequest), "AddLinkBetweenExternalResourceAndExternalProjectRequest", () => new AddLinkBetweenExternalResourceAndExternalProjectRequest(), -2);
	
	}
}
