/*
 * Holds one project group's data: identity, name, mapping key, description, tags, ids of child
 * projects and child groups, update time, required attribute ids, custom field values, and an
 * external sync mode with a companion flag. The data moves between the object and a raw form
 * supplied by the caller's IRawConvertor. ToRawImpl and FillFromRawImpl mirror each other: both
 * run the base step first, then handle the same twelve fields under the same DtoClassesIds keys,
 * so a new field must be added to both to survive a round trip. AddFieldsToJSON renders the same
 * fields as text. The static DomainType ties the class to its name and to a factory for empty
 * instances.
 */
using System;
using System.Text;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain.DTO;
using Evsalin.Domain;
using DomainDTO;

namespace DomainExternalProjectNS.DTO
{
    /// <summary>
    /// Every field is public and writable. A new instance holds language defaults until
    /// FillFromRawImpl runs: 0 for ints and the enum, null for strings, collections and the map,
    /// false for bools, and default(DateTime) for updatedOn.
    /// </summary>
    public class ProjectGroup : DomainScalarDTO
    {
        public int id;

        public string name;

        public string mappingKey;

        public string description;

        /// <summary>
        /// Stays null unless assigned or filled from raw data.
        /// </summary>
        public DomainCollection<string> tags;

        /// <summary>
        /// Plain int ids; nothing in this class checks that they refer to existing projects or
        /// removes duplicates.
        /// </summary>
        public DomainCollection<int> childProjects;

        public DomainCollection<int> childProjectGroups;

        public DateTime updatedOn;

        public DomainCollection<int> requiredAttributeIds;

        /// <summary>
        /// Maps an int key to a ValueHolder; null by default, like the collections.
        /// </summary>
        public DomainMap<int, ValueHolder> customFields;

        public ProjectExternalSyncMode projectExternalSyncMode;

        /// <summary>
        /// Kept separately from projectExternalSyncMode, and nothing here ties the two together:
        /// both are written and read on every pass, so the enum value is still serialized when this
        /// flag is false.
        /// </summary>
        public bool hasProjectExternalSyncMode;

        /// <summary>
        /// The DomainType factory below calls this parameterless constructor, so it has to stay.
        /// </summary>
        public ProjectGroup()
        {
        }

        /// <summary>
        /// The base call comes first so that inherited state is written before this class's fields.
        /// Each AddField call pairs a DtoClassesIds constant with one field. Collections and the
        /// map use the overload with a second type argument, and the enum uses AddEnumField.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroup_id, this.id);
            base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroup_name, this.name);
            base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroup_mappingKey, this.mappingKey);
            base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroup_description, this.description);
            base.AddField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.ProjectGroup_tags, this.tags);
            base.AddField<TRaw, DomainCollection<int>>(rawConvertor, raw, DtoClassesIds.ProjectGroup_childProjects, this.childProjects);
            base.AddField<TRaw, DomainCollection<int>>(rawConvertor, raw, DtoClassesIds.ProjectGroup_childProjectGroups, this.childProjectGroups);
            base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroup_updatedOn, this.updatedOn);
            base.AddField<TRaw, DomainCollection<int>>(rawConvertor, raw, DtoClassesIds.ProjectGroup_requiredAttributeIds, this.requiredAttributeIds);
            base.AddField<TRaw, DomainMap<int, ValueHolder>>(rawConvertor, raw, DtoClassesIds.ProjectGroup_customFields, this.customFields);
            // The enum is written through AddEnumField, so reading it back has to go through
            // GetEnumField, as happens in FillFromRawImpl.
            base.AddEnumField<TRaw,ProjectExternalSyncMode>(rawConvertor, raw, DtoClassesIds.ProjectGroup_projectExternalSyncMode, this.projectExternalSyncMode);
            base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroup_hasProjectExternalSyncMode, this.hasProjectExternalSyncMode);
        }

        /// <summary>
        /// Overwrites every field through out parameters, using the same id constants as ToRawImpl.
        /// If a key here differed from its writer, that field would not be restored from data this
        /// class wrote.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroup_id, out this.id);
            base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroup_name, out this.name);
            base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroup_mappingKey, out this.mappingKey);
            base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroup_description, out this.description);
            base.GetField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.ProjectGroup_tags, out this.tags);
            base.GetField<TRaw, DomainCollection<int>>(rawConvertor, raw, DtoClassesIds.ProjectGroup_childProjects, out this.childProjects);
            base.GetField<TRaw, DomainCollection<int>>(rawConvertor, raw, DtoClassesIds.ProjectGroup_childProjectGroups, out this.childProjectGroups);
            base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroup_updatedOn, out this.updatedOn);
            base.GetField<TRaw, DomainCollection<int>>(rawConvertor, raw, DtoClassesIds.ProjectGroup_requiredAttributeIds, out this.requiredAttributeIds);
            base.GetField<TRaw, DomainMap<int, ValueHolder>>(rawConvertor, raw, DtoClassesIds.ProjectGroup_customFields, out this.customFields);
            base.GetEnumField<TRaw,ProjectExternalSyncMode>(rawConvertor, raw, DtoClassesIds.ProjectGroup_projectExternalSyncMode, out this.projectExternalSyncMode);
            base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroup_hasProjectExternalSyncMode, out this.hasProjectExternalSyncMode);
        }

        /// <summary>
        /// Each entry starts with ", ", so the text is appended after whatever the caller has
        /// already placed in the builder. No braces are written here. Entries follow the field
        /// order of ToRawImpl.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"id\" : "), this.id);
            // Strings and DateTime values use the non-generic AppendJSONStringValue overload; the
            // other types pass an explicit type argument.
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), this.name);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"mappingKey\" : "), this.mappingKey);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"description\" : "), this.description);
            Utils.AppendJSONStringValue<DomainCollection<string>>(_str_.Append(", ").Append("\"tags\" : "), this.tags);
            Utils.AppendJSONStringValue<DomainCollection<int>>(_str_.Append(", ").Append("\"childProjects\" : "), this.childProjects);
            Utils.AppendJSONStringValue<DomainCollection<int>>(_str_.Append(", ").Append("\"childProjectGroups\" : "), this.childProjectGroups);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"updatedOn\" : "), this.updatedOn);
            Utils.AppendJSONStringValue<DomainCollection<int>>(_str_.Append(", ").Append("\"requiredAttributeIds\" : "), this.requiredAttributeIds);
            Utils.AppendJSONStringValue<DomainMap<int, ValueHolder>>(_str_.Append(", ").Append("\"customFields\" : "), this.customFields);
            Utils.AppendJSONStringValue<ProjectExternalSyncMode>(_str_.Append(", ").Append("\"projectExternalSyncMode\" : "), this.projectExternalSyncMode);
            Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"hasProjectExternalSyncMode\" : "), this.hasProjectExternalSyncMode);
        }

        /// <summary>
        /// Returns the shared static descriptor, so every instance reports the same DomainType
        /// object.
        /// </summary>
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// Built once when the type initializes. It carries the CLR type, the name string
        /// "ProjectGroup" and a lambda that creates empty instances through the constructor above.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(ProjectGroup), "ProjectGroup", (() => new ProjectGroup()), -2);
    }
}
