/*
 * Message type that adds an int revision, derived from BaseResourcePoolUpdateRequest rather than
 * from the external resource pool request base used by the other requests here. The revision is
 * serialized after the base fields under its own DtoClassesIds key. That key is separate from the
 * one GetExternalResourcePoolRequest uses for its revision.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;
using CSharpTypesNS;
using System.Text;

namespace DomainExternalResourcePoolNS.DTO
{
	public class ResourcePoolUserGroupChangedMessage : BaseResourcePoolUpdateRequest
	{
		public static readonly DomainType DomainType = new DomainType(typeof(ResourcePoolUserGroupChangedMessage),"ResourcePoolUserGroupChangedMessage",()=>new ResourcePoolUserGroupChangedMessage(),-2);
		/// <summary>
		/// Zero until it is set or read from raw data.
		/// </summary>
		public int revision;

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.ResourcePoolUserGroupChangedMessage_revision, revision);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.ResourcePoolUserGroupChangedMessage_revision, out revision);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			_str_.Append(", ").Append("\"revision\" : ");
			Utils.AppendJSONStringValue(_str_, revision);
		}
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
	}
}
