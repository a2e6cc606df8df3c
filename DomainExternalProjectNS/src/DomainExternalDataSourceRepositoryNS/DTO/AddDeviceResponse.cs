/*
 * Carries the device id returned by a resource-pool update, converting it to and from a raw form
 * and appending it to JSON text. The base class is handled first in both directions, and then
 * deviceId is handled under the same DtoClassesIds key, so writing and reading keep one field
 * order.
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
	public class AddDeviceResponse : BaseResourcePoolUpdateResponse
	{
		// VALUES FIELDS
		public System.Int32 deviceId;
	
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			
			// Values Fields
			AddField(rawConvertor, raw, DtoClassesIds.AddDeviceResponse_deviceId, deviceId);			
		}
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			 
			// Values Fields
			GetField(rawConvertor, raw, DtoClassesIds.AddDeviceResponse_deviceId , out deviceId);
		}
	
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			// Values Fields
			Utils.AppendJSONStringValue(_str_.Append(", ")
				  .Append("\"deviceId\" : "), deviceId);
			
		}
		

		protected override DomainType GetDomainType()
		{
			// Returns the single static descriptor, so every instance reports the same type.
			return DomainType;
		}

		/// <summary>
		/// The factory lambda builds an empty instance whose deviceId starts at 0 until it is
		/// filled from raw data.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(AddDeviceResponse), "AddDeviceResponse", () => new AddDeviceResponse(), -2);
	}
}
