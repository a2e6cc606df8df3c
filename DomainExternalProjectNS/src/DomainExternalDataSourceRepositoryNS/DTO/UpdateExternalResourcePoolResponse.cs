/*
 * Response that carries one ESMFileInfo reference, fileInfo, on top of BaseAPIResponse. Raw
 * conversion handles the base first and then fileInfo under the same DtoClassesIds key in both
 * directions. JSON output holds only fileInfo, with a leading comma.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;
using System.Linq;
using System.Text;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
	public class UpdateExternalResourcePoolResponse : BaseAPIResponse
	{
		// REFERENCE FIELDS
		public ESMFileInfo fileInfo;
	
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			
			// Reference Fields
			AddField(rawConvertor, raw, DtoClassesIds.UpdateExternalResourcePoolResponse_fileInfo, fileInfo);
		}
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			 
			// Reference Fields
			GetField(rawConvertor, raw, DtoClassesIds.UpdateExternalResourcePoolResponse_fileInfo , out fileInfo);
		}
	
		/// <summary>
		/// Inherited response fields are not appended; only fileInfo is written here.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			// Reference Fields
			Utils.AppendJSONStringValue(_str_.Append(", ")
				  .Append("\"fileInfo\" : "), fileInfo);
			
		}
		

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}

		/// <summary>
		/// A new instance from the factory has fileInfo null until it is filled.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(UpdateExternalResourcePoolResponse), "UpdateExternalResourcePoolResponse", () => new UpdateExternalResourcePoolResponse(), -2);
	
	}
}
