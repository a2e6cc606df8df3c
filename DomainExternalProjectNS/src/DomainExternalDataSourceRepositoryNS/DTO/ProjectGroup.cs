/*
 * Defines ProjectGroup, a DomainScalarDTO. It carries strings, a tag list, integer collections for
 * child projects, child groups and required attribute ids, and a map from integer keys to
 * ValueHolder values. It also holds an update timestamp and a sync-mode enum with a separate
 * presence flag. ToRawImpl and FillFromRawImpl handle the base fields first and then each field
 * under a DtoClassesIds key, using the enum helpers only for projectExternalSyncMode.
 * AddFieldsToJSON appends the same twelve fields as comma-prefixed members.
 */
using System;
using System.Text; 
using DomainDTO;
using Evsalin.Domain.Object; 
using Evsalin.Domain.Storage; 
using DomainExternalDataSourceRepositoryNS;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
	public partial class ProjectGroup : Evsalin.Domain.DTO.DomainScalarDTO
	{
		public int id;
		public string name;
		public string mappingKey;
		public string description;
		public DomainCollection<string> tags; 
		/// <summary>
		/// These hold plain integers; this class does not check their contents for duplicates or
		/// validity.
		/// </summary>
		public DomainCollection<int> childProjects; 
		public DomainCollection<int> childProjectGroups; 
		public DateTime updatedOn;
		public DomainCollection<int> requiredAttributeIds; 
		/// <summary>
		/// A map keyed by integer; like the collections, it is null on a new instance until
		/// assigned or filled.
		/// </summary>
		public DomainMap<int, ValueHolder> customFields; 
		/// <summary>
		/// The enum is always written and read regardless of hasProjectExternalSyncMode, and
		/// nothing here ties the two fields together. After a fill the enum holds a value even when
		/// the flag is false.
		/// </summary>
		public ProjectExternalSyncMode projectExternalSyncMode;
		public bool hasProjectExternalSyncMode;

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.ProjectGroup_id, id);
			AddField(rawConvertor, raw, DtoClassesIds.ProjectGroup_name, name);
			AddField(rawConvertor, raw, DtoClassesIds.ProjectGroup_mappingKey, mappingKey);
			AddField(rawConvertor, raw, DtoClassesIds.ProjectGroup_description, description);
			AddField(rawConvertor, raw, DtoClassesIds.ProjectGroup_tags, tags);
			AddField(rawConvertor, raw, DtoClassesIds.ProjectGroup_childProjects, childProjects);
			AddField(rawConvertor, raw, DtoClassesIds.ProjectGroup_childProjectGroups, childProjectGroups);
			AddField(rawConvertor, raw, DtoClassesIds.ProjectGroup_updatedOn, updatedOn);
			AddField(rawConvertor, raw, DtoClassesIds.ProjectGroup_requiredAttributeIds, requiredAttributeIds);
			AddField(rawConvertor, raw, DtoClassesIds.ProjectGroup_customFields, customFields);
			// The enum goes through AddEnumField rather than AddField and must stay paired with
			// GetEnumField in FillFromRawImpl.
			AddEnumField(rawConvertor, raw, DtoClassesIds.ProjectGroup_projectExternalSyncMode, projectExternalSyncMode);
			AddField(rawConvertor, raw, DtoClassesIds.ProjectGroup_hasProjectExternalSyncMode, hasProjectExternalSyncMode);
		}
		
		/// <summary>
		/// Overwrites every field from its key. Collection and map fields receive the references
		/// produced by GetField instead of being merged into existing ones.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{	
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor,raw, DtoClassesIds.ProjectGroup_id, out  id);
			GetField(rawConvertor,raw, DtoClassesIds.ProjectGroup_name, out  name);
			GetField(rawConvertor,raw, DtoClassesIds.ProjectGroup_mappingKey, out  mappingKey);
			GetField(rawConvertor,raw, DtoClassesIds.ProjectGroup_description, out  description);
			GetField(rawConvertor,raw, DtoClassesIds.ProjectGroup_tags, out  tags);
			GetField(rawConvertor,raw, DtoClassesIds.ProjectGroup_childProjects, out  childProjects);
			GetField(rawConvertor,raw, DtoClassesIds.ProjectGroup_childProjectGroups, out  childProjectGroups);
			GetField(rawConvertor,raw, DtoClassesIds.ProjectGroup_updatedOn, out  updatedOn);
			GetField(rawConvertor,raw, DtoClassesIds.ProjectGroup_requiredAttributeIds, out  requiredAttributeIds);
			GetField(rawConvertor,raw, DtoClassesIds.ProjectGroup_customFields, out  customFields);
			GetEnumField(rawConvertor,raw, DtoClassesIds.ProjectGroup_projectExternalSyncMode, out  projectExternalSyncMode);
			GetField(rawConvertor,raw, DtoClassesIds.ProjectGroup_hasProjectExternalSyncMode, out  hasProjectExternalSyncMode);
		}

		public ProjectGroup() : base()
		{
		}

		/// <summary>
		/// Passes the enum, collections and map straight to Utils.AppendJSONStringValue, so how
		/// each appears depends on the overload that helper picks for its type.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"id\" : "), id);
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"name\" : "), name);
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"mappingKey\" : "), mappingKey);
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"description\" : "), description);
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"tags\" : "), tags);
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"childProjects\" : "), childProjects);
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"childProjectGroups\" : "), childProjectGroups);
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"updatedOn\" : "), updatedOn);
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"requiredAttributeIds\" : "), requiredAttributeIds);
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"customFields\" : "), customFields);
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"projectExternalSyncMode\" : "), projectExternalSyncMode);
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"hasProjectExternalSyncMode\" : "), hasProjectExternalSyncMode);
		}
	}

     partial class ProjectGroup 
	{
		/// <summary>
		/// Static DomainType shared by all ProjectGroup instances; the lambda creates empty ones.
		/// </summary>
		public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(ProjectGroup), "ProjectGroup", () => new ProjectGroup(), -2);

		protected override Evsalin.Domain.DomainType GetDomainType()
		{
			return DomainType;
		}
	}
}
