/*
 * Represents one resource. It holds identity and contact strings, an integer capacity, a string
 * collection of groups, a date range, flags for local, generic and deleted, free-text skills and
 * attributes, an ExternalResourceType, and a nested ESMTeamsOverview of team shares. ToRawImpl
 * writes eighteen fields after the base step, and FillFromRawImpl reads the same eighteen keys
 * back in the same order. AddFieldsToJSON emits them under their field names. On a fresh instance
 * the value-type fields hold their defaults: 0, false or DateTime.MinValue.
 */
using System;
using System.Text;
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;


namespace DomainExternalResourcePoolNS.DTO {
	public class ESMResource : DomainScalarDTO {
		public string id;
		public string name;
		public string email;
		public int capacity;
		/// <summary>
		/// Groups are kept as plain strings in a DomainCollection, not as ESMResourceGroup objects.
		/// </summary>
		public DomainCollection<string> groups;
		/// <summary>
		/// The two dates are written and read independently; nothing here requires startDate to
		/// come before endDate.
		/// </summary>
		public DateTime startDate;
		public DateTime endDate;
		public bool isLocal;
		public string skills;
		public string initials;
		public string resLevel;
		public bool isGeneric;
		public string personalId;
		public string calendarId;
		public bool isDeleted;
		public string attributes;
		public ExternalResourceType type;
		public ESMTeamsOverview teams;

		public ESMResource() { }

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.ESMResource_id, id);
			AddField(rawConvertor, raw, DtoClassesIds.ESMResource_name, name);
			AddField(rawConvertor, raw, DtoClassesIds.ESMResource_email, email);
			AddField(rawConvertor, raw, DtoClassesIds.ESMResource_capacity, capacity);
			// The string collection uses the generic overload with its type named explicitly, the
			// same way as the nested teams object below.
			AddField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.ESMResource_groups, groups);
			// Both dates use the date-specific AddDateField and are read back with GetDateField,
			// so the two directions must keep using the paired calls.
			AddDateField(rawConvertor, raw, DtoClassesIds.ESMResource_startDate, startDate);
			AddDateField(rawConvertor, raw, DtoClassesIds.ESMResource_endDate, endDate);
			AddField(rawConvertor, raw, DtoClassesIds.ESMResource_isLocal, isLocal);
			AddField(rawConvertor, raw, DtoClassesIds.ESMResource_skills, skills);
			AddField(rawConvertor, raw, DtoClassesIds.ESMResource_initials, initials);
			AddField(rawConvertor, raw, DtoClassesIds.ESMResource_resLevel, resLevel);
			AddField(rawConvertor, raw, DtoClassesIds.ESMResource_isGeneric, isGeneric);
			AddField(rawConvertor, raw, DtoClassesIds.ESMResource_personalId, personalId);
			AddField(rawConvertor, raw, DtoClassesIds.ESMResource_calendarId, calendarId);
			AddField(rawConvertor, raw, DtoClassesIds.ESMResource_isDeleted, isDeleted);
			AddField(rawConvertor, raw, DtoClassesIds.ESMResource_attributes, attributes);
			// type is an enum, so it goes through AddEnumField, paired with GetEnumField in
			// FillFromRawImpl.
			AddEnumField<TRaw, ExternalResourceType>(rawConvertor, raw, DtoClassesIds.ESMResource_type, type);
			// teams nests an ESMTeamsOverview whose collection holds ESMTeamAndPercentage entries,
			// so a resource carries its team shares two levels deep.
			AddField<TRaw, ESMTeamsOverview>(rawConvertor, raw, DtoClassesIds.ESMResource_teams, teams);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.ESMResource_id, out id);
			GetField(rawConvertor, raw, DtoClassesIds.ESMResource_name, out name);
			GetField(rawConvertor, raw, DtoClassesIds.ESMResource_email, out email);
			GetField(rawConvertor, raw, DtoClassesIds.ESMResource_capacity, out capacity);
			GetField(rawConvertor, raw, DtoClassesIds.ESMResource_groups, out groups);
			GetDateField(rawConvertor, raw, DtoClassesIds.ESMResource_startDate, out startDate);
			GetDateField(rawConvertor, raw, DtoClassesIds.ESMResource_endDate, out endDate);
			GetField(rawConvertor, raw, DtoClassesIds.ESMResource_isLocal, out isLocal);
			GetField(rawConvertor, raw, DtoClassesIds.ESMResource_skills, out skills);
			GetField(rawConvertor, raw, DtoClassesIds.ESMResource_initials, out initials);
			GetField(rawConvertor, raw, DtoClassesIds.ESMResource_resLevel, out resLevel);
			GetField(rawConvertor, raw, DtoClassesIds.ESMResource_isGeneric, out isGeneric);
			GetField(rawConvertor, raw, DtoClassesIds.ESMResource_personalId, out personalId);
			GetField(rawConvertor, raw, DtoClassesIds.ESMResource_calendarId, out calendarId);
			GetField(rawConvertor, raw, DtoClassesIds.ESMResource_isDeleted, out isDeleted);
			GetField(rawConvertor, raw, DtoClassesIds.ESMResource_attributes, out attributes);
			GetEnumField<TRaw, ExternalResourceType>(rawConvertor, raw, DtoClassesIds.ESMResource_type, out type);
			// Replaces the teams object with whatever the raw data holds under this key.
			GetField(rawConvertor, raw, DtoClassesIds.ESMResource_teams, out teams);
		}

		/// <summary>
		/// Writes the eighteen fields in the same order as ToRawImpl. Each entry begins with ", ",
		/// so it must follow earlier output of the same object.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_) {
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), id);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"email\" : "), email);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"capacity\" : "), capacity);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groups\" : "), groups);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"startDate\" : "), startDate);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"endDate\" : "), endDate);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isLocal\" : "), isLocal);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"skills\" : "), skills);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"initials\" : "), initials);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resLevel\" : "), resLevel);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isGeneric\" : "), isGeneric);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"personalId\" : "), personalId);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"calendarId\" : "), calendarId);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isDeleted\" : "), isDeleted);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"attributes\" : "), attributes);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"type\" : "), type);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"teams\" : "), teams);
		}
		protected override DomainType GetDomainType() {
			return DomainType;
		}

		public static readonly DomainType DomainType = new DomainType(typeof(ESMResource), "ESMResource",
			() => new ESMResource(), -2);
	}
}
