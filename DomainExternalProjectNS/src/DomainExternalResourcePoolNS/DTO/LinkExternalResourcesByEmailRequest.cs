/*
 * Request that adds a bool createSubUsers, a start and an end DateTime, and a
 * CapacityPercentageRange to BaseExternalResourcePoolRequest. ToRawImpl writes the four fields
 * after the base fields, and FillFromRawImpl reads them back in the same order under the same
 * DtoClassesIds keys. startDate is the only member that goes through the date-specific helpers,
 * AddDateField and GetDateField; the others use the general AddField and GetField.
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
	public class LinkExternalResourcesByEmailRequest : BaseExternalResourcePoolRequest
	{
		public static readonly DomainType DomainType = new DomainType(typeof(LinkExternalResourcesByEmailRequest), "LinkExternalResourcesByEmailRequest", () => new LinkExternalResourcesByEmailRequest(), -2);

		public bool createSubUsers;

		public DateTime startDate;

		public DateTime endDate;

		public CapacityPercentageRange capacity;

		/// <summary>
		/// Each write here has a matching read in FillFromRawImpl with the same key and the same
		/// kind of helper. If you change how a field is written, change how it is read as well.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.LinkExternalResourcesByEmailRequest_createSubUsers, createSubUsers);
			AddDateField(rawConvertor, raw, DtoClassesIds.LinkExternalResourcesByEmailRequest_startDate, startDate);
			AddField(rawConvertor, raw, DtoClassesIds.LinkExternalResourcesByEmailRequest_endDate, endDate);
			AddField(rawConvertor, raw, DtoClassesIds.LinkExternalResourcesByEmailRequest_capacity, capacity);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.LinkExternalResourcesByEmailRequest_createSubUsers, out createSubUsers);
			GetDateField(rawConvertor, raw, DtoClassesIds.LinkExternalResourcesByEmailRequest_startDate, out startDate);
			GetField(rawConvertor, raw, DtoClassesIds.LinkExternalResourcesByEmailRequest_endDate, out endDate);
			GetField(rawConvertor, raw, DtoClassesIds.LinkExternalResourcesByEmailRequest_capacity, out capacity);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			_str_.Append(", ").Append("\"createSubUsers\" : ");
			Utils.AppendJSONStringValue(_str_, createSubUsers);
			// The JSON writer treats dates no differently: both dates go through the same
			// AppendJSONStringValue call as the other members.
			_str_.Append(", ").Append("\"startDate\" : ");
			Utils.AppendJSONStringValue(_str_, startDate);
			_str_.Append(", ").Append("\"endDate\" : ");
			Utils.AppendJSONStringValue(_str_, endDate);
			_str_.Append(", ").Append("\"capacity\" : ");
			Utils.AppendJSONStringValue(_str_, capacity);
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
	}
}
