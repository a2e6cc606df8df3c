/*
 * Carries one ESMResourcePoolDataSource value on top of the external resource pool request base.
 * It converts the value to and from a raw form through the supplied convertor and renders it as a
 * JSON fragment. Both raw methods handle the base fields first, then this class's field under its
 * DtoClassesIds key.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using CSharpTypesNS;
using DomainDTO;
using System.Text;

namespace DomainExternalResourcePoolNS.DTO
{
	public class AddNewResourcesRequest : BaseExternalResourcePoolRequest
	{
		public static readonly DomainType DomainType = new DomainType(typeof(AddNewResourcesRequest), "AddNewResourcesRequest", () => new AddNewResourcesRequest(), -2);

		public ESMResourcePoolDataSource resourcePool;

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.AddNewResourcesRequest_resourcePool, resourcePool);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			// Because resourcePool is passed as out, GetField must assign it, so whatever the
			// field held before the call is replaced.
			GetField(rawConvertor, raw, DtoClassesIds.AddNewResourcesRequest_resourcePool, out resourcePool);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			_str_.Append(", ").Append("\"resourcePool\" : ");
			Utils.AppendJSONStringValue(_str_, resourcePool);
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
	}
}
