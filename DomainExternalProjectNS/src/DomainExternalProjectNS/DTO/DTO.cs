/*
 * Each class defines one message or record shape and carries the same four hooks: writing its
 * fields to a raw form, reading them back, appending them as JSON text, and reporting its
 * registered DomainType. Every hook handles the inherited fields before the class's own, either by
 * calling the base or, for JSON, by prefixing each entry with a comma. Each field is paired with a
 * DtoClassesIds key, and the same key must be used on the write and the read side. A static
 * DomainType per class ties the CLR type, a name string and a factory lambda together, and the
 * GetDomainType override hands that descriptor back.
 */
using Domain;
using DomainDTO;
using System;
using System.Text;
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;

namespace DomainExternalProjectNS.DTO
{
    /// <summary>
    /// Change record for a summary step. It carries its dates, group ids and scheduling bounds in
    /// holder types rather than in the plain values its sibling ESMTask uses.
    /// </summary>
    public class ESMSummaryChange : ESMStepChange
    {
        /// <summary>
        /// Each holder is written and read as one unit under its own DtoClassesIds key, so the
        /// holder type decides how its value is serialized.
        /// </summary>
        public DateHolder startDate;
        public DateHolder endDate;
        public IntegersHolder groupIds;
        public DateHolder startAfter;
        public DateHolder finishBefore;

        /// <summary>
        /// The DomainType factory below calls this parameterless constructor, so the constructor
        /// must stay public and take no arguments.
        /// </summary>
        public ESMSummaryChange() { }

        /// <summary>
        /// The base call comes first so inherited step-change fields reach the raw form before this
        /// class's fields; the five AddField calls then write each holder under its own key.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField<TRaw, DateHolder>(rawConvertor, raw, DtoClassesIds.ESMSummaryChange_startDate, startDate);
            AddField<TRaw, DateHolder>(rawConvertor, raw, DtoClassesIds.ESMSummaryChange_endDate, endDate);
            AddField<TRaw, IntegersHolder>(rawConvertor, raw, DtoClassesIds.ESMSummaryChange_groupIds, groupIds);
            AddField<TRaw, DateHolder>(rawConvertor, raw, DtoClassesIds.ESMSummaryChange_startAfter, startAfter);
            AddField<TRaw, DateHolder>(rawConvertor, raw, DtoClassesIds.ESMSummaryChange_finishBefore, finishBefore);
        }

        /// <summary>
        /// Mirrors ToRawImpl: the base fields are filled first, then each holder is assigned
        /// through an out parameter from the same key it was written under. A field added to one
        /// method needs the same key in the other, or it will not round-trip.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField<TRaw, DateHolder>(rawConvertor, raw, DtoClassesIds.ESMSummaryChange_startDate, out startDate);
            GetField<TRaw, DateHolder>(rawConvertor, raw, DtoClassesIds.ESMSummaryChange_endDate, out endDate);
            GetField<TRaw, IntegersHolder>(rawConvertor, raw, DtoClassesIds.ESMSummaryChange_groupIds, out groupIds);
            GetField<TRaw, DateHolder>(rawConvertor, raw, DtoClassesIds.ESMSummaryChange_startAfter, out startAfter);
            GetField<TRaw, DateHolder>(rawConvertor, raw, DtoClassesIds.ESMSummaryChange_finishBefore, out finishBefore);
        }

        /// <summary>
        /// Every entry starts with ", " and no opening brace, so this text is appended after
        /// whatever the caller has already written for the object rather than starting it. For
        /// example, startDate always produces a fragment that begins with , "startDate" : followed
        /// by the text AppendJSONStringValue gives for the holder.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            _str_.Append(", ").Append("\"startDate\" : ").AppendJSONStringValue(startDate);
            _str_.Append(", ").Append("\"endDate\" : ").AppendJSONStringValue(endDate);
            _str_.Append(", ").Append("\"groupIds\" : ").AppendJSONStringValue(groupIds);
            _str_.Append(", ").Append("\"startAfter\" : ").AppendJSONStringValue(startAfter);
            _str_.Append(", ").Append("\"finishBefore\" : ").AppendJSONStringValue(finishBefore);
        }

        /// <summary>
        /// Returns this class's static descriptor, so an instance reached through a base-class
        /// reference still reports ESMSummaryChange and not the inherited type.
        /// </summary>
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// The new modifier hides the base class's static field of the same name. The lambda lets
        /// the descriptor build empty instances that FillFromRawImpl can then populate; the string
        /// name and -2 are passed in as they stand.
        /// </summary>
        public static new readonly DomainType DomainType = new DomainType(typeof(ESMSummaryChange), "ESMSummaryChange", () => new ESMSummaryChange(), -2);
    }

    /// <summary>
    /// Task step with its cost, readiness flag, assignments, actual and bounding dates, budget data
    /// and team, all held as plain values rather than holders.
    /// </summary>
    public class ESMTask : ESMStep
    {
        public double taskCost;
        public bool readyToStartByPM;
        public DomainCollection<ESMAssignment> assignments;
        /// <summary>
        /// actualStart and actualFinished go through the generic AddField/GetField path, while
        /// startAfter and finishBefore below go through the date-specific helpers, so the two pairs
        /// of DateTime fields may be encoded differently.
        /// </summary>
        public DateTime actualStart;
        public DateTime actualFinished;
        public DateTime startAfter;
        public DateTime finishBefore;
        public ESMBudgetInfo budgetInfo;
        public bool isBudget;
        public string team;
        /// <summary>
        /// The DomainType factory depends on this public parameterless constructor.
        /// </summary>
        public ESMTask() { }

        /// <summary>
        /// The base step fields are written first, then the ten task fields in declaration order;
        /// these calls leave out the generic arguments, so the field's declared type selects the
        /// AddField overload.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.ESMTask_taskCost, taskCost);
            AddField(rawConvertor, raw, DtoClassesIds.ESMTask_readyToStartByPM, readyToStartByPM);
            AddField(rawConvertor, raw, DtoClassesIds.ESMTask_assignments, assignments);
            AddField(rawConvertor, raw, DtoClassesIds.ESMTask_actualStart, actualStart);
            AddField(rawConvertor, raw, DtoClassesIds.ESMTask_actualFinished, actualFinished);
            // AddDateField is used only for these two fields; a GetDateField read with the same
            // keys in FillFromRawImpl must stay paired with it.
            AddDateField(rawConvertor, raw, DtoClassesIds.ESMTask_startAfter, startAfter);
            AddDateField(rawConvertor, raw, DtoClassesIds.ESMTask_finishBefore, finishBefore);
            AddField(rawConvertor, raw, DtoClassesIds.ESMTask_budgetInfo, budgetInfo);
            AddField(rawConvertor, raw, DtoClassesIds.ESMTask_isBudget, isBudget);
            AddField(rawConvertor, raw, DtoClassesIds.ESMTask_team, team);
        }

        /// <summary>
        /// Reads fields in the same order and with the same keys as ToRawImpl writes them.
        /// startAfter and finishBefore use GetDateField to match the AddDateField writes.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.ESMTask_taskCost, out taskCost);
            GetField(rawConvertor, raw, DtoClassesIds.ESMTask_readyToStartByPM, out readyToStartByPM);
            GetField(rawConvertor, raw, DtoClassesIds.ESMTask_assignments, out assignments);
            GetField(rawConvertor, raw, DtoClassesIds.ESMTask_actualStart, out actualStart);
            GetField(rawConvertor, raw, DtoClassesIds.ESMTask_actualFinished, out actualFinished);
            GetDateField(rawConvertor, raw, DtoClassesIds.ESMTask_startAfter, out startAfter);
            GetDateField(rawConvertor, raw, DtoClassesIds.ESMTask_finishBefore, out finishBefore);
            GetField(rawConvertor, raw, DtoClassesIds.ESMTask_budgetInfo, out budgetInfo);
            GetField(rawConvertor, raw, DtoClassesIds.ESMTask_isBudget, out isBudget);
            GetField(rawConvertor, raw, DtoClassesIds.ESMTask_team, out team);
        }

        /// <summary>
        /// Appends all ten task fields, each prefixed with a comma. The JSON keys are the literal
        /// field names, so renaming a field without updating its string here makes the JSON key and
        /// the field name differ.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            _str_.Append(", ").Append("\"taskCost\" : ").AppendJSONStringValue(taskCost);
            _str_.Append(", ").Append("\"readyToStartByPM\" : ").AppendJSONStringValue(readyToStartByPM);
            _str_.Append(", ").Append("\"assignments\" : ").AppendJSONStringValue(assignments);
            _str_.Append(", ").Append("\"actualStart\" : ").AppendJSONStringValue(actualStart);
            _str_.Append(", ").Append("\"actualFinished\" : ").AppendJSONStringValue(actualFinished);
            _str_.Append(", ").Append("\"startAfter\" : ").AppendJSONStringValue(startAfter);
            _str_.Append(", ").Append("\"finishBefore\" : ").AppendJSONStringValue(finishBefore);
            _str_.Append(", ").Append("\"budgetInfo\" : ").AppendJSONStringValue(budgetInfo);
            _str_.Append(", ").Append("\"isBudget\" : ").AppendJSONStringValue(isBudget);
            _str_.Append(", ").Append("\"team\" : ").AppendJSONStringValue(team);
        }

        /// <summary>
        /// Returns ESMTask's own descriptor in place of the inherited ESMStep one.
        /// </summary>
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// Hides the base DomainType; the factory builds empty ESMTask instances for later filling
        /// from raw data.
        /// </summary>
        public static new readonly DomainType DomainType = new DomainType(typeof(ESMTask), "ESMTask", () => new ESMTask(), -2);
    }

    /// <summary>
    /// Change record for a task. Every field is a holder type, and the team is carried as an
    /// integer id rather than the team string that ESMTask holds.
    /// </summary>
    public class ESMTaskChange : ESMStepChange
    {
        /// <summary>
        /// Unlike ESMTask, this record has no taskCost or budgetInfo field, so those values are not
        /// part of a task change.
        /// </summary>
        public BooleanHolder readyToStartByPM;
        public ESMAssignmentsHolder assignments;
        public DateHolder actualStart;
        public DateHolder actualFinished;
        public DateHolder startAfter;
        public DateHolder finishBefore;
        public BooleanHolder isBudget;
        /// <summary>
        /// Serialized under the JSON key teamId, while ESMTask uses the key team for its string
        /// field.
        /// </summary>
        public IntegerHolder teamId;
        public ESMTaskChange() { }

        /// <summary>
        /// Writes the base step-change fields first, then the eight holders with explicit generic
        /// arguments naming each holder type.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField<TRaw, BooleanHolder>(rawConvertor, raw, DtoClassesIds.ESMTaskChange_readyToStartByPM, readyToStartByPM);
            AddField<TRaw, ESMAssignmentsHolder>(rawConvertor, raw, DtoClassesIds.ESMTaskChange_assignments, assignments);
            AddField<TRaw, DateHolder>(rawConvertor, raw, DtoClassesIds.ESMTaskChange_actualStart, actualStart);
            AddField<TRaw, DateHolder>(rawConvertor, raw, DtoClassesIds.ESMTaskChange_actualFinished, actualFinished);
            AddField<TRaw, DateHolder>(rawConvertor, raw, DtoClassesIds.ESMTaskChange_startAfter, startAfter);
            AddField<TRaw, DateHolder>(rawConvertor, raw, DtoClassesIds.ESMTaskChange_finishBefore, finishBefore);
            AddField<TRaw, BooleanHolder>(rawConvertor, raw, DtoClassesIds.ESMTaskChange_isBudget, isBudget);
            AddField<TRaw, IntegerHolder>(rawConvertor, raw, DtoClassesIds.ESMTaskChange_teamId, teamId);
        }

        /// <summary>
        /// Fills holders in the same key order as ToRawImpl; each out assignment replaces the field
        /// with what the convertor returns for that key.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField<TRaw, BooleanHolder>(rawConvertor, raw, DtoClassesIds.ESMTaskChange_readyToStartByPM, out readyToStartByPM);
            GetField<TRaw, ESMAssignmentsHolder>(rawConvertor, raw, DtoClassesIds.ESMTaskChange_assignments, out assignments);
            GetField<TRaw, DateHolder>(rawConvertor, raw, DtoClassesIds.ESMTaskChange_actualStart, out actualStart);
            GetField<TRaw, DateHolder>(rawConvertor, raw, DtoClassesIds.ESMTaskChange_actualFinished, out actualFinished);
            GetField<TRaw, DateHolder>(rawConvertor, raw, DtoClassesIds.ESMTaskChange_startAfter, out startAfter);
            GetField<TRaw, DateHolder>(rawConvertor, raw, DtoClassesIds.ESMTaskChange_finishBefore, out finishBefore);
            GetField<TRaw, BooleanHolder>(rawConvertor, raw, DtoClassesIds.ESMTaskChange_isBudget, out isBudget);
            GetField<TRaw, IntegerHolder>(rawConvertor, raw, DtoClassesIds.ESMTaskChange_teamId, out teamId);
        }

        /// <summary>
        /// Eight comma-prefixed entries; the keys follow the field names, including teamId.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            _str_.Append(", ").Append("\"readyToStartByPM\" : ").AppendJSONStringValue(readyToStartByPM);
            _str_.Append(", ").Append("\"assignments\" : ").AppendJSONStringValue(assignments);
            _str_.Append(", ").Append("\"actualStart\" : ").AppendJSONStringValue(actualStart);
            _str_.Append(", ").Append("\"actualFinished\" : ").AppendJSONStringValue(actualFinished);
            _str_.Append(", ").Append("\"startAfter\" : ").AppendJSONStringValue(startAfter);
            _str_.Append(", ").Append("\"finishBefore\" : ").AppendJSONStringValue(finishBefore);
            _str_.Append(", ").Append("\"isBudget\" : ").AppendJSONStringValue(isBudget);
            _str_.Append(", ").Append("\"teamId\" : ").AppendJSONStringValue(teamId);
        }

        /// <summary>
        /// Reports ESMTaskChange's own descriptor for instances seen through a base reference.
        /// </summary>
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// The factory creates empty change records for FillFromRawImpl to populate.
        /// </summary>
        public static new readonly DomainType DomainType = new DomainType(typeof(ESMTaskChange), "ESMTaskChange", () => new ESMTaskChange(), -2);
    }

    /// <summary>
    /// Extends the timesheet bucket with its intervals grouped per assignment.
    /// </summary>
    public class ESMTimesheetBucketInternal : ESMTimesheetBucket
    {
        /// <summary>
        /// A collection of maps, each from a string key to a collection of timesheet intervals; the
        /// whole nested structure is written and read as a single field.
        /// </summary>
        public DomainCollection<DomainMap<string, DomainCollection<ESMTimesheetInterval>>> intervalsPerAssignment;

        public ESMTimesheetBucketInternal() { }

        /// <summary>
        /// The base bucket fields are written first, then the nested collection under one key with
        /// its full generic type given explicitly.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField<TRaw, DomainCollection<DomainMap<string, DomainCollection<ESMTimesheetInterval>>>>(rawConvertor, raw, DtoClassesIds.ESMTimesheetBucketInternal_intervalsPerAssignment, intervalsPerAssignment);
        }

        /// <summary>
        /// Reads the nested collection back under the same key used in ToRawImpl, replacing the
        /// field with the convertor's result.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField<TRaw, DomainCollection<DomainMap<string, DomainCollection<ESMTimesheetInterval>>>>(rawConvertor, raw, DtoClassesIds.ESMTimesheetBucketInternal_intervalsPerAssignment, out intervalsPerAssignment);
        }

        /// <summary>
        /// Adds one comma-prefixed entry; how the nested maps appear in the JSON depends on
        /// AppendJSONStringValue.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            _str_.Append(", ").Append("\"intervalsPerAssignment\" : ").AppendJSONStringValue(intervalsPerAssignment);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// Hides the ESMTimesheetBucket descriptor so this subtype is created and reported under
        /// its own name.
        /// </summary>
        public static new readonly DomainType DomainType = new DomainType(typeof(ESMTimesheetBucketInternal), "ESMTimesheetBucketInternal", () => new ESMTimesheetBucketInternal(), -2);
    }

    /// <summary>
    /// Resource pool from an external data source: its resources, its groups and a revision number.
    /// </summary>
    public class ExternalResourcePoolDTO : ExternalDataSourceDTO
    {
        public DomainCollection<ExternalResourceDTO> resources;
        public DomainCollection<ExternalGroupDTO> groups;
        /// <summary>
        /// Plain int, so it is written with the inferred AddField overload, unlike the two
        /// collections, which name their types explicitly.
        /// </summary>
        public int revision;

        public ExternalResourcePoolDTO() { }

        /// <summary>
        /// The base data-source fields come first, then resources, groups and revision, each under
        /// its own key.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField<TRaw, DomainCollection<ExternalResourceDTO>>(rawConvertor, raw, DtoClassesIds.ExternalResourcePoolDTO_resources, resources);
            AddField<TRaw, DomainCollection<ExternalGroupDTO>>(rawConvertor, raw, DtoClassesIds.ExternalResourcePoolDTO_groups, groups);
            AddField(rawConvertor, raw, DtoClassesIds.ExternalResourcePoolDTO_revision, revision);
        }

        /// <summary>
        /// Same keys and order as ToRawImpl; revision is read through an out int, so it always ends
        /// up holding whatever the convertor supplies.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField<TRaw, DomainCollection<ExternalResourceDTO>>(rawConvertor, raw, DtoClassesIds.ExternalResourcePoolDTO_resources, out resources);
            GetField<TRaw, DomainCollection<ExternalGroupDTO>>(rawConvertor, raw, DtoClassesIds.ExternalResourcePoolDTO_groups, out groups);
            GetField(rawConvertor, raw, DtoClassesIds.ExternalResourcePoolDTO_revision, out revision);
        }

        /// <summary>
        /// Three comma-prefixed entries, keyed resources, groups and revision.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            _str_.Append(", ").Append("\"resources\" : ").AppendJSONStringValue(resources);
            _str_.Append(", ").Append("\"groups\" : ").AppendJSONStringValue(groups);
            _str_.Append(", ").Append("\"revision\" : ").AppendJSONStringValue(revision);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// The factory gives empty pools for filling from raw data.
        /// </summary>
        public static new readonly DomainType DomainType = new DomainType(typeof(ExternalResourcePoolDTO), "ExternalResourcePoolDTO", () => new ExternalResourcePoolDTO(), -2);
    }

    /// <summary>
    /// Response with no fields of its own; all of its data comes from BaseAPIResponse.
    /// </summary>
    public class FullDeleteProjectAPIResponse : BaseAPIResponse
    {
        public FullDeleteProjectAPIResponse() { }

        /// <summary>
        /// Only passes through to the base, so the raw form holds exactly the inherited response
        /// fields.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
        }

        /// <summary>
        /// Left empty so the JSON gains no entries beyond those the caller writes for the base
        /// response.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// Its own descriptor lets this response be created and reported by name even though it
        /// adds no fields.
        /// </summary>
        public static new readonly DomainType DomainType = new DomainType(typeof(FullDeleteProjectAPIResponse), "FullDeleteProjectAPIResponse", () => new FullDeleteProjectAPIResponse(), -2);
    }

    /// <summary>
    /// Connect reply that carries a system configuration object on top of the GESResponse fields.
    /// </summary>
    public class GESConnectResponse : GESResponse
    {
        public GESSystemConfiguraton config;

        public GESConnectResponse() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // The configuration is written as one nested value under its key after the base
            // fields.
            AddField<TRaw, GESSystemConfiguraton>(rawConvertor, raw, DtoClassesIds.GESConnectResponse_config, config);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField<TRaw, GESSystemConfiguraton>(rawConvertor, raw, DtoClassesIds.GESConnectResponse_config, out config);
        }

        /// <summary>
        /// One comma-prefixed config entry follows the base content.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            _str_.Append(", ").Append("\"config\" : ").AppendJSONStringValue(config);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// Hides the GESResponse descriptor so connect replies are created as this subtype.
        /// </summary>
        public static new readonly DomainType DomainType = new DomainType(typeof(GESConnectResponse), "GESConnectResponse", () => new GESConnectResponse(), -2);
    }

    /// <summary>
    /// Reply holding the collection of projects, added after the GESResponse fields.
    /// </summary>
    public class GESGetProjectsResponse : GESResponse
    {
        public DomainCollection<GESProject> projects;

        public GESGetProjectsResponse() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // The whole project collection is one field under a single key.
            AddField<TRaw, DomainCollection<GESProject>>(rawConvertor, raw, DtoClassesIds.GESGetProjectsResponse_projects, projects);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField<TRaw, DomainCollection<GESProject>>(rawConvertor, raw, DtoClassesIds.GESGetProjectsResponse_projects, out projects);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            _str_.Append(", ").Append("\"projects\" : ").AppendJSONStringValue(projects);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// The factory lets the raw reader create this reply type by its descriptor.
        /// </summary>
        public static new readonly DomainType DomainType = new DomainType(typeof(GESGetProjectsResponse), "GESGetProjectsResponse", () => new GESGetProjectsResponse(), -2);
    }

    /// <summary>
    /// Reply holding a single resource pool object after the GESResponse fields.
    /// </summary>
    public class GESGetResourcePoolResponse : GESResponse
    {
        public GESResourcePool resourcePool;

        public GESGetResourcePoolResponse() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // The pool is written as one nested value; its own fields are handled by its type.
            AddField<TRaw, GESResourcePool>(rawConvertor, raw, DtoClassesIds.GESGetResourcePoolResponse_resourcePool, resourcePool);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField<TRaw, GESResourcePool>(rawConvertor, raw, DtoClassesIds.GESGetResourcePoolResponse_resourcePool, out resourcePool);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            _str_.Append(", ").Append("\"resourcePool\" : ").AppendJSONStringValue(resourcePool);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// Registers this reply type with a factory for empty instances.
        /// </summary>
        public static new readonly DomainType DomainType = new DomainType(typeof(GESGetResourcePoolResponse), "GESGetResourcePoolResponse", () => new GESGetResourcePoolResponse(), -2);
    }

    /// <summary>
    /// Response listing parameter descriptions, added after the base response fields.
    /// </summary>
    public class GetConnectionParametersResponse : BaseAPIResponse
    {
        public DomainCollection<GESConnectionParameterDescription> parameters;

        public GetConnectionParametersResponse() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // The descriptions are written as one collection under a single key.
            AddField<TRaw, DomainCollection<GESConnectionParameterDescription>>(rawConvertor, raw, DtoClassesIds.GetConnectionParametersResponse_parameters, parameters);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField<TRaw, DomainCollection<GESConnectionParameterDescription>>(rawConvertor, raw, DtoClassesIds.GetConnectionParametersResponse_parameters, out parameters);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            _str_.Append(", ").Append("\"parameters\" : ").AppendJSONStringValue(parameters);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }

        public static new readonly DomainType DomainType = new DomainType(typeof(GetConnectionParametersResponse), "GetConnectionParametersResponse", () => new GetConnectionParametersResponse(), -2);
    }

    /// <summary>
    /// Response carrying a collection of connections after the base response fields.
    /// </summary>
    public class GetConnectionsResponse : BaseAPIResponse
    {
        public DomainCollection<GESConnection> connections;

        public GetConnectionsResponse() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // Base fields first, then the connection collection under its key; FillFromRawImpl
            // reads it back with the same key.
            AddField<TRaw, DomainCollection<GESConnection>>(rawConvertor, raw, DtoClassesIds.GetConnectionsResponse_connections, connections);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField<TRaw, DomainCollection<GESConnection>>(rawConvertor, raw, DtoClassesIds.GetConnectionsResponse_connections, out connections);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            _str_.Append(", ").Append("\"connections\" : ").AppendJSONStringValue(connections);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }

        public static new readonly DomainType DomainType = new DomainType(typeof(GetConnectionsResponse), "GetConnectionsResponse", () => new GetConnectionsResponse(), -2);
    }

    /// <summary>
    /// Request that adds only a boolean to the base request fields.
    /// </summary>
    public class GetESMProjectRequest : BaseAPIRequest
    {
        /// <summary>
        /// Written, read and put into JSON the same way as any other field, under its own key.
        /// </summary>
        public bool dummyBoolean;

        public GetESMProjectRequest() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // The inferred overload is used because the field is a plain bool.
            AddField(rawConvertor, raw, DtoClassesIds.GetESMProjectRequest_dummyBoolean, dummyBoolean);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.GetESMProjectRequest_dummyBoolean, out dummyBoolean);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            _str_.Append(", ").Append("\"dummyBoolean\" : ").AppendJSONStringValue(dummyBoolean);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }

        public static new readonly DomainType DomainType = new DomainType(typeof(GetESMProjectRequest), "GetESMProjectRequest", () => new GetESMProjectRequest(), -2);
    }

    /// <summary>
    /// Response wrapping one ESMProject after the base response fields.
    /// </summary>
    public class GetESMProjectResponse : BaseAPIResponse
    {
        public ESMProject project;

        public GetESMProjectResponse() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // The project is written as one nested value under its key; FillFromRawImpl reads it
            // back under the same key.
            AddField<TRaw, ESMProject>(rawConvertor, raw, DtoClassesIds.GetESMProjectResponse_project, project);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField<TRaw, ESMProject>(rawConvertor, raw, DtoClassesIds.GetESMProjectResponse_project, out project);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            _str_.Append(", ").Append("\"project\" : ").AppendJSONStringValue(project);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }

        public static new readonly DomainType DomainType = new DomainType(typeof(GetESMProjectResponse), "GetESMProjectResponse", () => new GetESMProjectResponse(), -2);
    }

    /// <summary>
    /// Request that names a project by its string id on top of the base request fields.
    /// </summary>
    public class GetESMProjectSettingsRequest : BaseAPIRequest
    {
        /// <summary>
        /// Plain string field; it is written and read under the
        /// GetESMProjectSettingsRequest_projectId key.
        /// </summary>
        public string projectId;

        public GetESMProjectSettingsRequest() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.GetESMProjectSettingsRequest_projectId, projectId);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.GetESMProjectSettingsRequest_projectId, out projectId);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // Appends a fragment that begins with , "projectId" : followed by whatever
            // AppendJSONStringValue writes for the string.
            _str_.Append(", ").Append("\"projectId\" : ").AppendJSONStringValue(projectId);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// Hides the base request descriptor so this request is created and reported as its own
        /// type.
        /// </summary>
        public static new readonly DomainType DomainType = new DomainType(typeof(GetESMProjectSettingsRequest), "GetESMProjectSettingsRequest", () => new GetESMProjectSettingsRequest(), -2);
    }
}
