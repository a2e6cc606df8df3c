/*
 * Holds the same kinds of project group data as ProjectGroup, in a different field order and under
 * its own ProjectGroupDTO_ id constants. ToRawImpl writes the twelve fields after the base step,
 * FillFromRawImpl reads them back with matching keys and overload kinds, and AddFieldsToJSON emits
 * comma-prefixed entries in that same order. The static DomainType registers the name
 * "ProjectGroupDTO" with a factory for empty instances. Because the keys differ by name from
 * ProjectGroup's, each class reads its raw form through its own constants, and changing one class
 * does not change the other.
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
    /// All fields are public with language defaults: ints 0, strings and collections null, bools
    /// false, the enum 0, updatedOn default(DateTime).
    /// </summary>
    public class ProjectGroupDTO : DomainScalarDTO
    {
        public int id;

        public string name;

        public string description;

        /// <summary>
        /// Tags as a string collection; duplicates and empty strings pass through unchanged.
        /// </summary>
        public DomainCollection<string> tags;

        /// <summary>
        /// Ids of child projects, then ids of child groups, both as plain ints with no checks in
        /// this class.
        /// </summary>
        public DomainCollection<int> childProjects;

        public DomainCollection<int> childProjectGroups;

        /// <summary>
        /// mappingKey comes after the child id lists here, whereas ProjectGroup places it right
        /// after name. Its position in this class fixes where it appears in the JSON output.
        /// </summary>
        public string mappingKey;

        public DateTime updatedOn;

        public DomainCollection<int> requiredAttributeIds;

        /// <summary>
        /// The enum and the following flag are separate values; both are serialized on every pass,
        /// whatever the flag holds.
        /// </summary>
        public ProjectExternalSyncMode projectExternalSyncMode;

        public bool hasProjectExternalSyncMode;

        /// <summary>
        /// Declared last, so it is the last entry in raw writes, raw reads and JSON.
        /// </summary>
        public DomainMap<int, ValueHolder> customFields;

        /// <summary>
        /// The parameterless constructor is the one the DomainType factory calls.
        /// </summary>
        public ProjectGroupDTO()
        {
        }

        /// <summary>
        /// Runs the base step first, then writes fields in declaration order, keyed by
        /// ProjectGroupDTO_ constants. Collections and the map pass their type as a second generic
        /// argument.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_id, this.id);
            base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_name, this.name);
            base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_description, this.description);
            base.AddField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_tags, this.tags);
            base.AddField<TRaw, DomainCollection<int>>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_childProjects, this.childProjects);
            base.AddField<TRaw, DomainCollection<int>>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_childProjectGroups, this.childProjectGroups);
            base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_mappingKey, this.mappingKey);
            base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_updatedOn, this.updatedOn);
            base.AddField<TRaw, DomainCollection<int>>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_requiredAttributeIds, this.requiredAttributeIds);
            // Goes through AddEnumField rather than AddField, and GetEnumField must be used on the
            // read side to match.
            base.AddEnumField<TRaw,ProjectExternalSyncMode>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_projectExternalSyncMode, this.projectExternalSyncMode);
            base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_hasProjectExternalSyncMode, this.hasProjectExternalSyncMode);
            // The custom field map is written through the two-type overload with DomainMap<int,
            // ValueHolder> as its type argument.
            base.AddField<TRaw, DomainMap<int, ValueHolder>>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_customFields, this.customFields);
        }

        /// <summary>
        /// Restores each field by out parameter under the same keys and overload kinds as
        /// ToRawImpl. If a line is missing here, that field keeps its default after filling.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_id, out this.id);
            base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_name, out this.name);
            base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_description, out this.description);
            base.GetField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_tags, out this.tags);
            base.GetField<TRaw, DomainCollection<int>>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_childProjects, out this.childProjects);
            base.GetField<TRaw, DomainCollection<int>>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_childProjectGroups, out this.childProjectGroups);
            base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_mappingKey, out this.mappingKey);
            base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_updatedOn, out this.updatedOn);
            base.GetField<TRaw, DomainCollection<int>>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_requiredAttributeIds, out this.requiredAttributeIds);
            base.GetEnumField<TRaw,ProjectExternalSyncMode>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_projectExternalSyncMode, out this.projectExternalSyncMode);
            base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_hasProjectExternalSyncMode, out this.hasProjectExternalSyncMode);
            // Read last, matching its write position in ToRawImpl.
            base.GetField<TRaw, DomainMap<int, ValueHolder>>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_customFields, out this.customFields);
        }

        /// <summary>
        /// Appends ", \"key\" : value" for each field in declaration order. The caller supplies
        /// whatever precedes the first comma and closes the object.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"id\" : "), this.id);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), this.name);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"description\" : "), this.description);
            Utils.AppendJSONStringValue<DomainCollection<string>>(_str_.Append(", ").Append("\"tags\" : "), this.tags);
            Utils.AppendJSONStringValue<DomainCollection<int>>(_str_.Append(", ").Append("\"childProjects\" : "), this.childProjects);
            Utils.AppendJSONStringValue<DomainCollection<int>>(_str_.Append(", ").Append("\"childProjectGroups\" : "), this.childProjectGroups);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"mappingKey\" : "), this.mappingKey);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"updatedOn\" : "), this.updatedOn);
            Utils.AppendJSONStringValue<DomainCollection<int>>(_str_.Append(", ").Append("\"requiredAttributeIds\" : "), this.requiredAttributeIds);
            Utils.AppendJSONStringValue<ProjectExternalSyncMode>(_str_.Append(", ").Append("\"projectExternalSyncMode\" : "), this.projectExternalSyncMode);
            Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"hasProjectExternalSyncMode\" : "), this.hasProjectExternalSyncMode);
            Utils.AppendJSONStringValue<DomainMap<int, ValueHolder>>(_str_.Append(", ").Append("\"customFields\" : "), this.customFields);
        }

        /// <summary>
        /// Returns the single static descriptor, whatever the instance.
        /// </summary>
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// Set once at type initialization with the type, its name string and a constructor lambda.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(ProjectGroupDTO), "ProjectGroupDTO", (() => new ProjectGroupDTO()), -2);
    }
}
