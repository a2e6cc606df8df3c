/*
 * Carries one external resource: identity, name, email, a capacity number, a collection of group
 * ids, a start and end date, a linked user id and four flags. The fields reach a raw form through
 * an IRawConvertor, keyed by DtoClassesIds constants. Writing and reading each start with the base
 * class's state, then cover thirteen keys in the same order. The two DateTime fields use the
 * date-specific AddDateField/GetDateField calls, the rest use the general ones. AddFieldsToJSON
 * emits the same fields as JSON members, and a shared static DomainType supplies the type's name
 * and a factory for empty instances.
 */
using System;
using System.Text;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
using Evsalin.Domain;

using DomainDTO;

namespace DomainExternalResourcePoolNS.DTO
{
	public class ExternalResourceDTO : DomainScalarDTO 
	{
		public int id;
		public string externalKey;
		public string name;
		public string email;
		public int capacity;
		/// <summary>
		/// A reference field the constructor leaves null; it moves through the general
		/// AddField/GetField overloads as one value, not element by element here.
		/// </summary>
		public DomainCollection<int> groups;
		/// <summary>
		/// Unset, the two dates hold DateTime.MinValue, since the constructor assigns nothing.
		/// </summary>
		public DateTime startDate;
		public DateTime endDate;
		public bool isHidden;
		public int linkedUser;
		public bool hasAssignments;
		public bool isLocal;
		public bool isGeneric;

		/// <summary>
		/// Used by the factory lambda in DomainType, so it needs to stay public and take no
		/// arguments.
		/// </summary>
		public ExternalResourceDTO()
		{
		}

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			// Base fields are written before this class's fields; leaving this call out would drop
			// the inherited state from the raw form.
			base.ToRawImpl(rawConvertor, raw);

			AddField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_id, this.id);
			AddField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_externalKey, this.externalKey);
			AddField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_name, this.name);
			AddField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_email, this.email);
			AddField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_capacity, this.capacity);
			AddField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_groups, this.groups);
			// The two dates go through AddDateField rather than AddField, and FillFromRawImpl
			// reads them back with the matching GetDateField.
			AddDateField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_startDate, this.startDate);
			AddDateField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_endDate, this.endDate);
			AddField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_isHidden, this.isHidden);
			AddField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_linkedUser, this.linkedUser);
			AddField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_hasAssignments, this.hasAssignments);
			AddField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_isLocal, this.isLocal);
			AddField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_isGeneric, this.isGeneric);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);

			GetField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_id, out this.id);
			GetField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_externalKey, out this.externalKey);
			GetField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_name, out this.name);
			GetField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_email, out this.email);
			GetField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_capacity, out this.capacity);
			// Reading assigns whatever collection the convertor yields for this key, replacing the
			// reference held before.
			GetField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_groups, out this.groups);
			GetDateField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_startDate, out this.startDate);
			GetDateField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_endDate, out this.endDate);
			GetField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_isHidden, out this.isHidden);
			GetField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_linkedUser, out this.linkedUser);
			GetField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_hasAssignments, out this.hasAssignments);
			GetField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_isLocal, out this.isLocal);
			GetField(rawConvertor, raw, DtoClassesIds.ExternalResourceDTO_isGeneric, out this.isGeneric);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			// Each entry starts with ", " and no brace is written, so the text joins only after
			// members already in the builder; field order here matches the raw methods.
			_str_.Append(", ").Append("\"id\" : ").AppendJSONStringValue(this.id);
			_str_.Append(", ").Append("\"externalKey\" : ").AppendJSONStringValue(this.externalKey);
			_str_.Append(", ").Append("\"name\" : ").AppendJSONStringValue(this.name);
			_str_.Append(", ").Append("\"email\" : ").AppendJSONStringValue(this.email);
			_str_.Append(", ").Append("\"capacity\" : ").AppendJSONStringValue(this.capacity);
			_str_.Append(", ").Append("\"groups\" : ").AppendJSONStringValue(this.groups);
			_str_.Append(", ").Append("\"startDate\" : ").AppendJSONStringValue(this.startDate);
			_str_.Append(", ").Append("\"endDate\" : ").AppendJSONStringValue(this.endDate);
			_str_.Append(", ").Append("\"isHidden\" : ").AppendJSONStringValue(this.isHidden);
			_str_.Append(", ").Append("\"linkedUser\" : ").AppendJSONStringValue(this.linkedUser);
			_str_.Append(", ").Append("\"hasAssignments\" : ").AppendJSONStringValue(this.hasAssignments);
			_str_.Append(", ").Append("\"isLocal\" : ").AppendJSONStringValue(this.isLocal);
			_str_.Append(", ").Append("\"isGeneric\" : ").AppendJSONStringValue(this.isGeneric);
		}


		protected override DomainType GetDomainType()
		{
			// All instances share the one static descriptor below.
			return DomainType;
		}

		/// <summary>
		/// The lambda lets code holding only this descriptor build a blank ExternalResourceDTO; -2
		/// is the same last argument the other DTOs here pass.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(ExternalResourceDTO), nameof(ExternalResourceDTO), () => new ExternalResourceDTO(), -2);
	};
};
