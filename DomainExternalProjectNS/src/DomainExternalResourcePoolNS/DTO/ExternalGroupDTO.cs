/*
 * Carries one external group's data: an id, an external key, a name, a linked group id and four
 * flags. Serialisation to a raw form goes through an IRawConvertor, with each field keyed by its
 * own DtoClassesIds constant. ToRawImpl and FillFromRawImpl first defer to the base class, then
 * handle the same eight keys in the same order. AddFieldsToJSON renders the fields as JSON members
 * to append after the base's output. One shared static DomainType describes the class and supplies
 * a factory for blank instances.
 */
using System.Text;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
using Evsalin.Domain;

using DomainDTO;

namespace DomainExternalResourcePoolNS.DTO
{
	public class ExternalGroupDTO : DomainScalarDTO 
	{
		/// <summary>
		/// All fields are public and the constructor sets none, so a new instance holds 0, false or
		/// null until filled from raw data or assigned.
		/// </summary>
		public int id;
		public string externalKey;
		public string name;
		public bool isHidden;
		public int linkedGroup;
		public bool hasAssignments;
		public bool hasRelatedAssignments;
		public bool isLocal;

		/// <summary>
		/// The DomainType factory below calls this constructor, so it must stay public and
		/// parameterless.
		/// </summary>
		public ExternalGroupDTO()
		{
		}

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			// The base writes its own fields first; without this call the inherited state would be
			// missing from the raw form.
			base.ToRawImpl(rawConvertor, raw);

			AddField(rawConvertor, raw, DtoClassesIds.ExternalGroupDTO_id, this.id);
			AddField(rawConvertor, raw, DtoClassesIds.ExternalGroupDTO_externalKey, this.externalKey);
			AddField(rawConvertor, raw, DtoClassesIds.ExternalGroupDTO_name, this.name);
			AddField(rawConvertor, raw, DtoClassesIds.ExternalGroupDTO_isHidden, this.isHidden);
			AddField(rawConvertor, raw, DtoClassesIds.ExternalGroupDTO_linkedGroup, this.linkedGroup);
			AddField(rawConvertor, raw, DtoClassesIds.ExternalGroupDTO_hasAssignments, this.hasAssignments);
			AddField(rawConvertor, raw, DtoClassesIds.ExternalGroupDTO_hasRelatedAssignments, this.hasRelatedAssignments);
			AddField(rawConvertor, raw, DtoClassesIds.ExternalGroupDTO_isLocal, this.isLocal);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);

			// Each out argument is filled using the key it was written under in ToRawImpl; keeping
			// the keys paired is what lets a written instance read back equal.
			GetField(rawConvertor, raw, DtoClassesIds.ExternalGroupDTO_id, out this.id);
			GetField(rawConvertor, raw, DtoClassesIds.ExternalGroupDTO_externalKey, out this.externalKey);
			GetField(rawConvertor, raw, DtoClassesIds.ExternalGroupDTO_name, out this.name);
			GetField(rawConvertor, raw, DtoClassesIds.ExternalGroupDTO_isHidden, out this.isHidden);
			GetField(rawConvertor, raw, DtoClassesIds.ExternalGroupDTO_linkedGroup, out this.linkedGroup);
			GetField(rawConvertor, raw, DtoClassesIds.ExternalGroupDTO_hasAssignments, out this.hasAssignments);
			GetField(rawConvertor, raw, DtoClassesIds.ExternalGroupDTO_hasRelatedAssignments, out this.hasRelatedAssignments);
			GetField(rawConvertor, raw, DtoClassesIds.ExternalGroupDTO_isLocal, out this.isLocal);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			// The leading ", " on every entry, the first one included, means this output adds no
			// braces and must follow members the builder already holds.
			_str_.Append(", ").Append("\"id\" : ").AppendJSONStringValue(this.id);
			_str_.Append(", ").Append("\"externalKey\" : ").AppendJSONStringValue(this.externalKey);
			_str_.Append(", ").Append("\"name\" : ").AppendJSONStringValue(this.name);
			_str_.Append(", ").Append("\"isHidden\" : ").AppendJSONStringValue(this.isHidden);
			_str_.Append(", ").Append("\"linkedGroup\" : ").AppendJSONStringValue(this.linkedGroup);
			_str_.Append(", ").Append("\"hasAssignments\" : ").AppendJSONStringValue(this.hasAssignments);
			_str_.Append(", ").Append("\"hasRelatedAssignments\" : ").AppendJSONStringValue(this.hasRelatedAssignments);
			_str_.Append(", ").Append("\"isLocal\" : ").AppendJSONStringValue(this.isLocal);
		}


		protected override DomainType GetDomainType()
		{
			// Every instance returns the same static descriptor, not one built per object.
			return DomainType;
		}

		/// <summary>
		/// Passes the type, its name, a factory for blank instances and -2, the same value the
		/// other DTOs shown here pass.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(ExternalGroupDTO), nameof(ExternalGroupDTO), () => new ExternalGroupDTO(), -2);
	};
};
