/*
 * Describes one project planning: identity, type, capability flags, audit stamps, a start and end
 * range, nested options and a deletion flag. ToRawImpl and FillFromRawImpl move each field to and
 * from the raw form under its DtoClassesIds key, base class first. AddFieldsToJSON prints the same
 * fields in the same order. The options member is a nested ProjectPlanningOptions DTO passed whole
 * to the typed helpers. The start and end range uses the date-specific helpers, while the audit
 * timestamps use the general ones.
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
    /// A new instance has a null name and options, all flags false, zero ids and default DateTime
    /// values.
    /// </summary>
    public class ProjectPlanningSummary : DomainScalarDTO
    {
        public int id;
        public string name;
        public ProjectPlanningType type;
        public bool isEmbedded;
        public bool isPerProject;
        public bool isAutoUpdated;
        public bool isRunSupported;
        /// <summary>
        /// The created and updated stamps are four separate fields. Nothing here sets them together
        /// or checks that updatedOn is not earlier than createdOn.
        /// </summary>
        public DateTime createdOn;
        public int createdBy;
        public DateTime updatedOn;
        public int updatedBy;
        /// <summary>
        /// The start and end bounds are not checked against each other, so an end before start is
        /// stored and sent as given.
        /// </summary>
        public DateTime start;
        public DateTime end;
        /// <summary>
        /// Null until set or filled. The reference goes as is to the convertor and to the JSON
        /// writer.
        /// </summary>
        public ProjectPlanningOptions options;
        public bool isDeleted;


        public ProjectPlanningSummary()
        {
        }

        /// <summary>
        /// Writes base fields first, then these fields in declaration order. The type field uses
        /// AddEnumField, start and end use AddDateField, and createdOn and updatedOn use plain
        /// AddField. The two pairs of DateTime fields may therefore be encoded differently in the
        /// raw form.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_id, id);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_name, name);
            AddEnumField<TRaw, ProjectPlanningType>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_type, type);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_isEmbedded, isEmbedded);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_isPerProject, isPerProject);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_isAutoUpdated, isAutoUpdated);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_isRunSupported, isRunSupported);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_createdOn, createdOn);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_createdBy, createdBy);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_updatedOn, updatedOn);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_updatedBy, updatedBy);
            // These date helpers must be matched by GetDateField on the reading side for start and
            // end.
            AddDateField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_start, start);
            AddDateField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_end, end);
            AddField<TRaw, ProjectPlanningOptions>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_options, options);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_isDeleted, isDeleted);

        }


        /// <summary>
        /// Reads every field back under the key and helper kind it was written with. Swapping
        /// GetDateField for GetField on start or end, or the reverse on the timestamps, breaks the
        /// pairing with ToRawImpl.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_id,  out id);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_name,  out name);
            GetEnumField<TRaw, ProjectPlanningType>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_type,  out type);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_isEmbedded,  out isEmbedded);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_isPerProject,  out isPerProject);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_isAutoUpdated,  out isAutoUpdated);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_isRunSupported,  out isRunSupported);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_createdOn,  out createdOn);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_createdBy,  out createdBy);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_updatedOn,  out updatedOn);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_updatedBy,  out updatedBy);
            GetDateField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_start,  out start);
            GetDateField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_end,  out end);
            GetField<TRaw, ProjectPlanningOptions>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_options,  out options);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningSummary_isDeleted,  out isDeleted);

        }

        /// <summary>
        /// The JSON keys are literal strings, separate from the DtoClassesIds keys, so renaming a
        /// field changes neither. Every pair starts with ", ". All four DateTime fields go through
        /// the same untyped AppendJSONStringValue call, unlike the raw path where start and end
        /// differ.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"id\" : "), id);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
            Utils.AppendJSONStringValue<ProjectPlanningType>(_str_.Append(", ").Append("\"type\" : "), type);
            Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"isEmbedded\" : "), isEmbedded);
            Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"isPerProject\" : "), isPerProject);
            Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"isAutoUpdated\" : "), isAutoUpdated);
            Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"isRunSupported\" : "), isRunSupported);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"createdOn\" : "), createdOn);
            Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"createdBy\" : "), createdBy);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"updatedOn\" : "), updatedOn);
            Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"updatedBy\" : "), updatedBy);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"start\" : "), start);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"end\" : "), end);
            Utils.AppendJSONStringValue<ProjectPlanningOptions>(_str_.Append(", ").Append("\"options\" : "), options);
            Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"isDeleted\" : "), isDeleted);

        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// The factory lambda returns an empty summary for FillFromRawImpl to populate.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(ProjectPlanningSummary), "ProjectPlanningSummary", () => { return new ProjectPlanningSummary(); }, -2 );
    }    
}
