/*
 * Summarizes one project planning: id, name, type enum, four capability flags, creation and update
 * stamps with user ids, a start/end span, nested ProjectPlanningOptions, and a deleted flag.
 * ToRawImpl and FillFromRawImpl handle the fifteen fields in the same order, under matching
 * ProjectPlanningSummary_ keys and matching overload kinds (general, enum, date, nested DTO).
 * AddFieldsToJSON emits them as comma-prefixed entries. The static DomainType provides the name
 * and a factory.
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
    public class ProjectPlanningSummary : DomainScalarDTO
    {
        public int id;

        public string name;

        /// <summary>
        /// Serialized through AddEnumField/GetEnumField; defaults to the enum's zero value.
        /// </summary>
        public ProjectPlanningType type;

        /// <summary>
        /// Four independent flags, each defaulting to false; this class sets no rule between them.
        /// </summary>
        public bool isEmbedded;

        public bool isPerProject;

        public bool isAutoUpdated;

        public bool isRunSupported;

        /// <summary>
        /// createdOn and updatedOn are DateTime fields that travel through the general AddField
        /// overload, unlike start and end below.
        /// </summary>
        public DateTime createdOn;

        /// <summary>
        /// User ids stored as plain ints; 0 until filled.
        /// </summary>
        public int createdBy;

        public DateTime updatedOn;

        public int updatedBy;

        /// <summary>
        /// start and end are written with AddDateField and read with GetDateField. Nothing here
        /// checks that start is before end.
        /// </summary>
        public DateTime start;

        public DateTime end;

        /// <summary>
        /// A nested DTO and null until assigned or filled. The nested instance handles its own
        /// priorityImportance field when serialized through the two-type AddField overload.
        /// </summary>
        public ProjectPlanningOptions options;

        /// <summary>
        /// A flag on the record itself; this class does not filter or hide deleted entries.
        /// </summary>
        public bool isDeleted;

        public ProjectPlanningSummary()
        {
        }

        /// <summary>
        /// The base step runs first, then each field is written in declaration order. The overload
        /// kind per field is fixed, and the reader must use the matching kind for the same key.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_id, this.id);
            base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_name, this.name);
            // Enum-specific overload, matched by GetEnumField on the read side.
            base.AddEnumField<TRaw,ProjectPlanningType>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_type, this.type);
            base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_isEmbedded, this.isEmbedded);
            base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_isPerProject, this.isPerProject);
            base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_isAutoUpdated, this.isAutoUpdated);
            base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_isRunSupported, this.isRunSupported);
            base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_createdOn, this.createdOn);
            base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_createdBy, this.createdBy);
            base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_updatedOn, this.updatedOn);
            base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_updatedBy, this.updatedBy);
            // start and end use the date-specific overload while createdOn and updatedOn above use
            // the general one. A field moved from one kind to the other must change in both
            // ToRawImpl and FillFromRawImpl.
            base.AddDateField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_start, this.start);
            base.AddDateField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_end, this.end);
            // The nested options object is passed with its own type as the second generic
            // argument.
            base.AddField<TRaw,ProjectPlanningOptions>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_options, this.options);
            base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_isDeleted, this.isDeleted);
        }

        /// <summary>
        /// Fills every field through out parameters, mirroring ToRawImpl key for key and overload
        /// for overload. This includes GetDateField for the span and the typed GetField for the
        /// nested options.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_id, out this.id);
            base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_name, out this.name);
            base.GetEnumField<TRaw,ProjectPlanningType>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_type, out this.type);
            base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_isEmbedded, out this.isEmbedded);
            base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_isPerProject, out this.isPerProject);
            base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_isAutoUpdated, out this.isAutoUpdated);
            base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_isRunSupported, out this.isRunSupported);
            base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_createdOn, out this.createdOn);
            base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_createdBy, out this.createdBy);
            base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_updatedOn, out this.updatedOn);
            base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_updatedBy, out this.updatedBy);
            // The date reader must pair with the AddDateField write above, or the span values will
            // not be read back as written.
            base.GetDateField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_start, out this.start);
            base.GetDateField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_end, out this.end);
            base.GetField<TRaw,ProjectPlanningOptions>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_options, out this.options);
            base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_isDeleted, out this.isDeleted);
        }

        /// <summary>
        /// Appends fifteen comma-prefixed entries. All four DateTime fields use the same
        /// non-generic overload here, even though the raw path treats start and end differently.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"id\" : "), this.id);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), this.name);
            Utils.AppendJSONStringValue<ProjectPlanningType>(_str_.Append(", ").Append("\"type\" : "), this.type);
            Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"isEmbedded\" : "), this.isEmbedded);
            Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"isPerProject\" : "), this.isPerProject);
            Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"isAutoUpdated\" : "), this.isAutoUpdated);
            Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"isRunSupported\" : "), this.isRunSupported);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"createdOn\" : "), this.createdOn);
            Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"createdBy\" : "), this.createdBy);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"updatedOn\" : "), this.updatedOn);
            Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"updatedBy\" : "), this.updatedBy);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"start\" : "), this.start);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"end\" : "), this.end);
            // The nested options value is passed to the generic overload with
            // ProjectPlanningOptions as its type; how it is rendered, and what happens when it is
            // null, is decided inside Utils.
            Utils.AppendJSONStringValue<ProjectPlanningOptions>(_str_.Append(", ").Append("\"options\" : "), this.options);
            Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"isDeleted\" : "), this.isDeleted);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// Set once per type with the name "ProjectPlanningSummary" and a lambda that calls the
        /// empty constructor.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(ProjectPlanningSummary), "ProjectPlanningSummary", (() => new ProjectPlanningSummary()), -2);
    }
}
