/*
 * Carries a project group's scalar fields, id collections, tags, a sync mode with its flag and a
 * custom-field map across three paths. ToRawImpl writes each field into a raw form through the
 * convertor under its own DtoClassesIds key. FillFromRawImpl reads the same keys back into the
 * fields, and AddFieldsToJSON emits a JSON text fragment. In both raw directions the base class's
 * part is handled before this class's fields. The static DomainType gives the type a name and a
 * factory for empty instances.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;
using System;
using System.Linq;
using System.Text;

namespace DomainExternalResourcePoolNS.DTO
{
    /// <summary>
    /// All members are public fields with no validation. A new instance has ints at 0, updatedOn at
    /// DateTime's default, and every string, collection and map null until set or filled.
    /// </summary>
    public class ProjectGroupDTO : DomainScalarDTO
    {
        public int id;
        public string name;
        public string description;
        public DomainCollection<string> tags;
        /// <summary>
        /// Child project ids here and child group ids on the next line are kept in separate
        /// collections. Nothing in this class checks them for duplicates or for overlap.
        /// </summary>
        public DomainCollection<int> childProjects;
        public DomainCollection<int> childProjectGroups;
        public string mappingKey;
        public DateTime updatedOn;
        public DomainCollection<int> requiredAttributeIds;
        public ProjectExternalSyncMode projectExternalSyncMode;
        /// <summary>
        /// This flag is written, read and printed as its own field, apart from
        /// projectExternalSyncMode. The class never links the two, so keeping them consistent is
        /// left to whoever sets them.
        /// </summary>
        public bool hasProjectExternalSyncMode;
        /// <summary>
        /// Custom field values keyed by int, one ValueHolder each. The whole map goes to the
        /// convertor as a single field, and may be null.
        /// </summary>
        public DomainMap<int, ValueHolder> customFields;


        public ProjectGroupDTO()
        {
        }

        /// <summary>
        /// Writes the base class's fields first, then this class's fields in declaration order,
        /// each under its own DtoClassesIds key. The enum goes through AddEnumField; collections
        /// and the map go through the two-type-argument AddField. A new field needs a key here, a
        /// matching read in FillFromRawImpl and a line in AddFieldsToJSON.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_id, id);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_name, name);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_description, description);
            AddField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_tags, tags);
            AddField<TRaw, DomainCollection<int>>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_childProjects, childProjects);
            AddField<TRaw, DomainCollection<int>>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_childProjectGroups, childProjectGroups);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_mappingKey, mappingKey);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_updatedOn, updatedOn);
            AddField<TRaw, DomainCollection<int>>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_requiredAttributeIds, requiredAttributeIds);
            AddEnumField<TRaw, ProjectExternalSyncMode>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_projectExternalSyncMode, projectExternalSyncMode);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_hasProjectExternalSyncMode, hasProjectExternalSyncMode);
            AddField<TRaw, DomainMap<int, ValueHolder>>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_customFields, customFields);

        }


        /// <summary>
        /// Mirrors ToRawImpl: each field is read into its out parameter under the same key and the
        /// same kind of helper it was written with. If a key or helper changes on one side but not
        /// the other, that field no longer round-trips.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_id,  out id);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_name,  out name);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_description,  out description);
            GetField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_tags,  out tags);
            GetField<TRaw, DomainCollection<int>>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_childProjects,  out childProjects);
            GetField<TRaw, DomainCollection<int>>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_childProjectGroups,  out childProjectGroups);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_mappingKey,  out mappingKey);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_updatedOn,  out updatedOn);
            GetField<TRaw, DomainCollection<int>>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_requiredAttributeIds,  out requiredAttributeIds);
            GetEnumField<TRaw, ProjectExternalSyncMode>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_projectExternalSyncMode,  out projectExternalSyncMode);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_hasProjectExternalSyncMode,  out hasProjectExternalSyncMode);
            GetField<TRaw, DomainMap<int, ValueHolder>>(rawConvertor, raw, DtoClassesIds.ProjectGroupDTO_customFields,  out customFields);

        }

        /// <summary>
        /// Appends one "name" : value pair per field, in declaration order. Every pair, even the
        /// first, starts with ", ", so this fragment can only follow text already in the builder.
        /// For example, with id 7 the first piece is , "id" : followed by what
        /// AppendJSONStringValue writes for 7.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"id\" : "), id);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"description\" : "), description);
            Utils.AppendJSONStringValue<DomainCollection<string>>(_str_.Append(", ").Append("\"tags\" : "), tags);
            Utils.AppendJSONStringValue<DomainCollection<int>>(_str_.Append(", ").Append("\"childProjects\" : "), childProjects);
            Utils.AppendJSONStringValue<DomainCollection<int>>(_str_.Append(", ").Append("\"childProjectGroups\" : "), childProjectGroups);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"mappingKey\" : "), mappingKey);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"updatedOn\" : "), updatedOn);
            Utils.AppendJSONStringValue<DomainCollection<int>>(_str_.Append(", ").Append("\"requiredAttributeIds\" : "), requiredAttributeIds);
            Utils.AppendJSONStringValue<ProjectExternalSyncMode>(_str_.Append(", ").Append("\"projectExternalSyncMode\" : "), projectExternalSyncMode);
            Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"hasProjectExternalSyncMode\" : "), hasProjectExternalSyncMode);
            Utils.AppendJSONStringValue<DomainMap<int, ValueHolder>>(_str_.Append(", ").Append("\"customFields\" : "), customFields);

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
        /// Built once for the type from the CLR type, the name string, and a factory lambda. The
        /// lambda returns a fresh instance from the parameterless constructor, with all fields at
        /// their defaults.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(ProjectGroupDTO), "ProjectGroupDTO", () => { return new ProjectGroupDTO(); }, -2 );
    }    
}
