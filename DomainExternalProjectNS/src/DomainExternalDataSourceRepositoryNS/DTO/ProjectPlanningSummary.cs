/*
 * Defines a serializable summary record for a project planning entry, holding identity, flags,
 * audit stamps, a start and end date and nested options. The class plugs into the DomainScalarDTO
 * machinery through three overrides. ToRawImpl writes every field into a raw form through an
 * IRawConvertor, keyed by DtoClassesIds constants. FillFromRawImpl reads the same keys back into
 * the fields. AddFieldsToJSON renders the same fields as JSON pairs. The static DomainType
 * descriptor, returned by GetDomainType, carries the factory that creates empty instances before
 * they are filled from raw data.
 */
using System;
using System.Linq;
using System.Text;
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using DomainDTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public class ProjectPlanningSummary : DomainScalarDTO
    {
        /// <summary>
        /// Descriptor that pairs this CLR type with its name and a factory lambda. GetDomainType
        /// hands it to the base class. The factory depends on the public parameterless constructor
        /// below. The trailing -2 is passed as it stands.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(ProjectPlanningSummary), nameof(ProjectPlanningSummary), () => new ProjectPlanningSummary(),
                                                                 -2);

        public int id;

        public string name;
        
        public ProjectPlanningType type;

        public bool isEmbedded;
        
        public bool isPerProject;

        public bool isAutoUpdated;

        public bool isRunSupported;

        /// <summary>
        /// createdOn and updatedOn go through the general AddField and GetField helpers, unlike
        /// start and end further down.
        /// </summary>
        public DateTime createdOn;
        
        public int createdBy;

        public DateTime updatedOn;
        
        public int updatedBy;

        /// <summary>
        /// start and end are the only DateTime fields sent through the date-specific helpers
        /// (AddDateField and GetDateField). Each field must use the same helper family when written
        /// and when read, or values may not round-trip.
        /// </summary>
        public DateTime start;

        public DateTime end;

        public ProjectPlanningOptions options;
        
        public bool isDeleted;

        /// <summary>
        /// Left empty on purpose, because the DomainType factory calls it to create a blank
        /// instance. Fields keep their CLR defaults until FillFromRawImpl runs: 0 for the ints,
        /// null for name and options, false for the flags, and DateTime.MinValue for the dates.
        /// </summary>
        public ProjectPlanningSummary()
        {
        }

        /// <summary>
        /// Serializes each field under its own DtoClassesIds key. Any field added to the class
        /// needs a matching line here, in FillFromRawImpl and in AddFieldsToJSON, or it is silently
        /// dropped on one of those paths.
        /// </summary>
        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            // The base class writes its own data first, so this subclass only adds the fields it
            // declares.
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_id, id);
            AddField(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_name, name);
            // type is an enum, so it goes through the enum-specific helper rather than the general
            // AddField.
            AddEnumField(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_type, type);
            AddField(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_isEmbedded, isEmbedded);
            AddField(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_isPerProject, isPerProject);
            AddField(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_isAutoUpdated, isAutoUpdated);
            AddField(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_isRunSupported, isRunSupported);
            AddField(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_createdOn, createdOn);
            AddField(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_createdBy, createdBy);
            AddField(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_updatedOn, updatedOn);
            AddField(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_updatedBy, updatedBy);
            AddDateField(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_start, start);
            AddDateField(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_end, end);
            AddField(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_options, options);
            AddField(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_isDeleted, isDeleted);
        }

        /// <summary>
        /// Mirror of ToRawImpl: each field is assigned by an out parameter from the value stored
        /// under the same key. Each field must use the same helper kind as on the write side, for
        /// example GetEnumField for type and GetDateField for start and end.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_id, out id);
            GetField(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_name, out name);
            // Reads type back through the enum helper to match AddEnumField on the write path.
            GetEnumField(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_type, out type);
            GetField(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_isEmbedded, out isEmbedded);
            GetField(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_isPerProject, out isPerProject);
            GetField(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_isAutoUpdated, out isAutoUpdated);
            GetField(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_isRunSupported, out isRunSupported);
            GetField(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_createdOn, out createdOn);
            GetField(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_createdBy, out createdBy);
            GetField(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_updatedOn, out updatedOn);
            GetField(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_updatedBy, out updatedBy);
            GetDateField(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_start, out start);
            GetDateField(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_end, out end);
            GetField(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_options, out options);
            GetField(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_isDeleted, out isDeleted);
        }

        /// <summary>
        /// Each pair starts with ", ", so this output is only valid JSON when something has already
        /// been written before it in the builder. Every value is passed through
        /// AppendJSONStringValue, including ints, bools, dates, the enum and the nested options
        /// object. The JSON keys are the field names spelled exactly as declared.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            _str_.Append(", ")
                 .Append("\"id\" : ")
                 .AppendJSONStringValue(id);
            _str_.Append(", ")
                 .Append("\"name\" : ")
                 .AppendJSONStringValue(name);
            _str_.Append(", ")
                 .Append("\"type\" : ")
                 .AppendJSONStringValue(type);
            _str_.Append(", ")
                 .Append("\"isEmbedded\" : ")
                 .AppendJSONStringValue(isEmbedded);
            _str_.Append(", ")
                 .Append("\"isPerProject\" : ")
                 .AppendJSONStringValue(isPerProject);
            _str_.Append(", ")
                 .Append("\"isAutoUpdated\" : ")
                 .AppendJSONStringValue(isAutoUpdated);
            _str_.Append(", ")
                 .Append("\"isRunSupported\" : ")
                 .AppendJSONStringValue(isRunSupported);
            _str_.Append(", ")
                 .Append("\"createdOn\" : ")
                 .AppendJSONStringValue(createdOn);
            _str_.Append(", ")
                 .Append("\"createdBy\" : ")
                 .AppendJSONStringValue(createdBy);
            _str_.Append(", ")
                 .Append("\"updatedOn\" : ")
                 .AppendJSONStringValue(updatedOn);
            _str_.Append(", ")
                 .Append("\"updatedBy\" : ")
                 .AppendJSONStringValue(updatedBy);
            _str_.Append(", ")
                 .Append("\"start\" : ")
                 .AppendJSONStringValue(start);
            _str_.Append(", ")
                 .Append("\"end\" : ")
                 .AppendJSONStringValue(end);
            _str_.Append(", ")
                 .Append("\"options\" : ")
                 .AppendJSONStringValue(options);
            _str_.Append(", ")
                 .Append("\"isDeleted\" : ")
                 .AppendJSONStringValue(isDeleted);
        }

        /// <summary>
        /// Returns the shared static descriptor, so every instance reports the same DomainType.
        /// </summary>
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}
