/*
 * Request that adds one ESMResourcePoolDataSource reference to the inherited request fields.
 * ToRawImpl and FillFromRawImpl each run the base step first and then handle resourcePool under
 * the same DtoClassesIds key. Keep the two keys paired when editing.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;
using System.Linq;
using System.Text;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
	public class AddExternalResourcePoolRequest : BaseExternalResourcePoolRequest
	{
		// REFERENCE FIELDS
		public ESMResourcePoolDataSource resourcePool;
	
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			
			// Reference Fields
			AddField(rawConvertor, raw, DtoClassesIds.AddExternalResourcePoolRequest_resourcePool, resourcePool);
		}
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			 
			// Reference Fields
			GetField(rawConvertor, raw, DtoClassesIds.AddExternalResourcePoolRequest_resourcePool , out resourcePool);
		}
	
		/// <summary>
		/// Writes a leading comma, the key and then the value, so this fragment expects earlier
		/// JSON text before it. Inherited fields are not appended here.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			// Reference Fields
			Utils.AppendJSONStringValue(_str_.Append(", ")
				  .Append("\"resourcePool\" : "), resourcePool);
			
		}
		

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}

		/// <summary>
		/// A new instance from the factory has resourcePool null until it is filled or assigned.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(AddExternalResourcePoolRequest), "AddExternalResourcePoolRequest", () => new AddExternalResourcePoolRequest(), -2);
	
	}
}
