/*
 * Defines message and record classes that each write their public fields into a raw storage form,
 * read them back from it, and append them as a JSON fragment. Every class passes the converter and
 * raw object to its base class first. It then makes one AddField or GetField call per field, keyed
 * by a DtoClassesIds constant, so the write and read methods stay paired field by field. Each
 * class also owns one static DomainType that ties together the CLR type, a name string and a
 * factory for blank instances, and GetDomainType returns that shared descriptor to the base.
 * Nested values such as calendars, maps and other DTOs go through the same helpers as plain
 * values.
 */
namespace DomainExternalProjectNS.DTO
{
    /// <summary>
    /// Has no fields of its own. Every override below only forwards to the base, so its raw form
    /// carries nothing beyond what DomainScalarDTO itself handles.
    /// </summary>
    public class AddResourcePoolRequest : Evsalin.Domain.DTO.DomainScalarDTO
    {
        public AddResourcePoolRequest()
        {
        }

        /// <summary>
        /// Calls the base first so inherited data is written before anything of this class; this
        /// class has nothing further to add.
        /// </summary>
        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
        }


        /// <summary>
        /// Mirrors ToRawImpl and reads back only the base part, because that is all the write side
        /// produced.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
        }

        /// <summary>
        /// Appends nothing, because there are no fields to list.
        /// </summary>
        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
        }


        /// <summary>
        /// Returns the static descriptor rather than building a new one, so every instance of this
        /// class reports the same DomainType object.
        /// </summary>
        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// Built once during type initialization from the type, the name literal and a lambda that
        /// creates an empty instance through the public parameterless constructor. The name string
        /// is written out by hand, so renaming the class means changing both typeof and the
        /// literal.
        /// </summary>
        public static readonly Evsalin.Domain.DomainType DomainType =
            new Evsalin.Domain.DomainType(typeof(AddResourcePoolRequest), "AddResourcePoolRequest",
                () => new AddResourcePoolRequest(), -2);
    }

    /// <summary>
    /// Like AddResourcePoolRequest, it has no fields and differs only in the type, name and factory
    /// held by its DomainType.
    /// </summary>
    public class AddResourcePoolResponse : Evsalin.Domain.DTO.DomainScalarDTO
    {
        public AddResourcePoolResponse()
        {
        }

        /// <summary>
        /// Forwards to the base only; there are no fields to add after it.
        /// </summary>
        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
        }


        /// <summary>
        /// Reads only what the base wrote, matching the empty ToRawImpl above.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
        }


        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// The factory creates an AddResourcePoolResponse. If this block were copied from another
        /// class without changing both typeof and the lambda, the descriptor would build the wrong
        /// type.
        /// </summary>
        public static readonly Evsalin.Domain.DomainType DomainType =
            new Evsalin.Domain.DomainType(typeof(AddResourcePoolResponse), "AddResourcePoolResponse",
                () => new AddResourcePoolResponse(), -2);
    }

    /// <summary>
    /// Another field-less DTO whose overrides only forward to DomainScalarDTO.
    /// </summary>
    public class AddResourceRequest : Evsalin.Domain.DTO.DomainScalarDTO
    {
        public AddResourceRequest()
        {
        }

        /// <summary>
        /// Base data only; nothing follows it.
        /// </summary>
        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
        }


        /// <summary>
        /// Matches the write side by reading only the base part.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
        }


        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// The descriptor pairs this type with the literal "AddResourceRequest" and a factory for
        /// blank instances.
        /// </summary>
        public static readonly Evsalin.Domain.DomainType DomainType =
            new Evsalin.Domain.DomainType(typeof(AddResourceRequest), "AddResourceRequest",
                () => new AddResourceRequest(), -2);
    }

    /// <summary>
    /// Field-less counterpart of AddResourceRequest, with its own descriptor.
    /// </summary>
    public class AddResourceResponse : Evsalin.Domain.DTO.DomainScalarDTO
    {
        public AddResourceResponse()
        {
        }

        /// <summary>
        /// Writes only the base part.
        /// </summary>
        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
        }


        /// <summary>
        /// Reads only the base part.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
        }


        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// The descriptor's factory returns a new AddResourceResponse through the parameterless
        /// constructor.
        /// </summary>
        public static readonly Evsalin.Domain.DomainType DomainType =
            new Evsalin.Domain.DomainType(typeof(AddResourceResponse), "AddResourceResponse",
                () => new AddResourceResponse(), -2);
    }

    /// <summary>
    /// Holds ten public fields: an id, a name, three timestamp and author pairs, an updatedOn
    /// timestamp and a nested ProjectDTO. All of them pass through raw storage and JSON in
    /// declaration order.
    /// </summary>
    public class ArchiveProject : Evsalin.Domain.DTO.DomainScalarDTO
    {
        public int projectId;
        public string name;
        /// <summary>
        /// Like every DateTime field here, it starts as default(DateTime), which is
        /// DateTime.MinValue, so an unset time looks the same as that value.
        /// </summary>
        public System.DateTime addedToPipelineAt;
        public string addedToPipelineBy;
        public System.DateTime removedFromPipelineAt;
        public string removedFromPipelineBy;
        /// <summary>
        /// Unlike the other DateTime fields, this one goes through AddDateField and GetDateField.
        /// Keep both calls on that pair, because mixing it with plain AddField or GetField would
        /// use a different helper on each side.
        /// </summary>
        public System.DateTime deletionDate;
        public string setDeletionDateBy;
        public System.DateTime updatedOn;
        /// <summary>
        /// Nested DTO stored through the same AddField and GetField pair as the scalars; it is null
        /// on a new instance until it is assigned or filled.
        /// </summary>
        public ProjectDTO projectDTO;

        public ArchiveProject()
        {
        }

        /// <summary>
        /// Each value is handed over with its DtoClassesIds constant, and FillFromRawImpl asks for
        /// the same constant. Adding a field therefore means adding a matching line to both methods
        /// with the same id and the same kind of helper.
        /// </summary>
        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.ArchiveProject_projectId, projectId);
            AddField(rawConvertor, raw, DtoClassesIds.ArchiveProject_name, name);
            AddField(rawConvertor, raw, DtoClassesIds.ArchiveProject_addedToPipelineAt, addedToPipelineAt);
            AddField(rawConvertor, raw, DtoClassesIds.ArchiveProject_addedToPipelineBy, addedToPipelineBy);
            AddField(rawConvertor, raw, DtoClassesIds.ArchiveProject_removedFromPipelineAt, removedFromPipelineAt);
            AddField(rawConvertor, raw, DtoClassesIds.ArchiveProject_removedFromPipelineBy, removedFromPipelineBy);
            // The date helper is used here, and GetDateField matches it on the read side.
            AddDateField(rawConvertor, raw, DtoClassesIds.ArchiveProject_deletionDate, deletionDate);
            AddField(rawConvertor, raw, DtoClassesIds.ArchiveProject_setDeletionDateBy, setDeletionDateBy);
            AddField(rawConvertor, raw, DtoClassesIds.ArchiveProject_updatedOn, updatedOn);
            AddField(rawConvertor, raw, DtoClassesIds.ArchiveProject_projectDTO, projectDTO);
        }


        /// <summary>
        /// Reads the fields with the same ids and helper kinds as ToRawImpl. Each out argument
        /// overwrites its field, so any value set before the call is replaced.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.ArchiveProject_projectId, out projectId);
            GetField(rawConvertor, raw, DtoClassesIds.ArchiveProject_name, out name);
            GetField(rawConvertor, raw, DtoClassesIds.ArchiveProject_addedToPipelineAt, out addedToPipelineAt);
            GetField(rawConvertor, raw, DtoClassesIds.ArchiveProject_addedToPipelineBy, out addedToPipelineBy);
            GetField(rawConvertor, raw, DtoClassesIds.ArchiveProject_removedFromPipelineAt, out removedFromPipelineAt);
            GetField(rawConvertor, raw, DtoClassesIds.ArchiveProject_removedFromPipelineBy, out removedFromPipelineBy);
            GetDateField(rawConvertor, raw, DtoClassesIds.ArchiveProject_deletionDate, out deletionDate);
            GetField(rawConvertor, raw, DtoClassesIds.ArchiveProject_setDeletionDateBy, out setDeletionDateBy);
            GetField(rawConvertor, raw, DtoClassesIds.ArchiveProject_updatedOn, out updatedOn);
            GetField(rawConvertor, raw, DtoClassesIds.ArchiveProject_projectDTO, out projectDTO);
        }

        /// <summary>
        /// Appends one "key" : value pair per field, each preceded by ", ". The fragment therefore
        /// only continues text already in the builder and never opens or closes an object. The keys
        /// are string literals, so renaming a field needs a matching edit here.
        /// </summary>
        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectId\" : "), projectId);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"addedToPipelineAt\" : "),
                addedToPipelineAt);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"addedToPipelineBy\" : "),
                addedToPipelineBy);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"removedFromPipelineAt\" : "),
                removedFromPipelineAt);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"removedFromPipelineBy\" : "),
                removedFromPipelineBy);
            // deletionDate goes to the same JSON helper as the other DateTimes; only its
            // raw-storage calls differ.
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"deletionDate\" : "), deletionDate);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"setDeletionDateBy\" : "),
                setDeletionDateBy);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"updatedOn\" : "), updatedOn);
            // The nested DTO is passed to the same AppendJSONStringValue helper as the scalar
            // fields.
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectDTO\" : "), projectDTO);
        }


        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// The descriptor ties ArchiveProject to its name literal and a factory for empty
        /// instances.
        /// </summary>
        public static readonly Evsalin.Domain.DomainType DomainType =
            new Evsalin.Domain.DomainType(typeof(ArchiveProject), "ArchiveProject", () => new ArchiveProject(), -2);
    }

    /// <summary>
    /// Carries two ints, sessionUserId and teamId. Both default to 0 on a new instance, so a zero
    /// is also what a reader sees when neither field was set.
    /// </summary>
    public class BaseAPIRequest : Evsalin.Domain.DTO.DomainScalarDTO
    {
        public int sessionUserId;
        public int teamId;

        public BaseAPIRequest()
        {
        }

        /// <summary>
        /// Writes the base data first, then sessionUserId and teamId under their BaseAPIRequest
        /// ids.
        /// </summary>
        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.BaseAPIRequest_sessionUserId, sessionUserId);
            AddField(rawConvertor, raw, DtoClassesIds.BaseAPIRequest_teamId, teamId);
        }


        /// <summary>
        /// Reads the same two ids in the same order as ToRawImpl.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.BaseAPIRequest_sessionUserId, out sessionUserId);
            GetField(rawConvertor, raw, DtoClassesIds.BaseAPIRequest_teamId, out teamId);
        }

        /// <summary>
        /// Emits sessionUserId and teamId as comma-led JSON pairs.
        /// </summary>
        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"sessionUserId\" : "), sessionUserId);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"teamId\" : "), teamId);
        }


        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// This static descriptor is what GetDomainType returns for every BaseAPIRequest.
        /// </summary>
        public static readonly Evsalin.Domain.DomainType DomainType =
            new Evsalin.Domain.DomainType(typeof(BaseAPIRequest), "BaseAPIRequest", () => new BaseAPIRequest(), -2);
    }

    /// <summary>
    /// Holds one field, a DomainCollection&lt;string&gt; of warnings.
    /// </summary>
    public class BaseAPIResponse : Evsalin.Domain.DTO.DomainScalarDTO
    {
        /// <summary>
        /// Null on a new instance until it is assigned or read back from raw data, so code that
        /// adds to it on a fresh object has to create the collection first.
        /// </summary>
        public DomainCollection<string> warnings;

        public BaseAPIResponse()
        {
        }

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // The whole collection is passed as a single field under one id rather than item by
            // item.
            AddField(rawConvertor, raw, DtoClassesIds.BaseAPIResponse_warnings, warnings);
        }


        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // Replaces any collection already assigned with the one read from raw data.
            GetField(rawConvertor, raw, DtoClassesIds.BaseAPIResponse_warnings, out warnings);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            // The collection goes through the same JSON helper as the scalar fields.
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"warnings\" : "), warnings);
        }


        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// The descriptor's factory yields a BaseAPIResponse whose warnings field is null.
        /// </summary>
        public static readonly Evsalin.Domain.DomainType DomainType =
            new Evsalin.Domain.DomainType(typeof(BaseAPIResponse), "BaseAPIResponse", () => new BaseAPIResponse(), -2);
    }

    /// <summary>
    /// Wraps a single bool. Because false is both the default and a valid value, a new instance
    /// cannot be told apart from one holding false.
    /// </summary>
    public class BooleanHolder : Evsalin.Domain.DTO.DomainScalarDTO
    {
        public bool value;

        public BooleanHolder()
        {
        }

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // The bool is written under the BooleanHolder_value id after the base part.
            AddField(rawConvertor, raw, DtoClassesIds.BooleanHolder_value, value);
        }


        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // Overwrites value with whatever the raw data holds for that id.
            GetField(rawConvertor, raw, DtoClassesIds.BooleanHolder_value, out value);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            // The JSON key is the literal "value", matching the field name.
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"value\" : "), value);
        }


        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// The descriptor pairs BooleanHolder with its name and a factory.
        /// </summary>
        public static readonly Evsalin.Domain.DomainType DomainType =
            new Evsalin.Domain.DomainType(typeof(BooleanHolder), "BooleanHolder", () => new BooleanHolder(), -2);
    }

    /// <summary>
    /// Six settings fields, four bools and two strings, all serialized in declaration order with
    /// plain helpers.
    /// </summary>
    public class BudgetSettings : Evsalin.Domain.DTO.DomainScalarDTO
    {
        public bool enabled;
        public bool autoUpdate;
        public string identifier;
        public string identifierValue;
        public bool useRelated;
        public bool searchInParent;

        public BudgetSettings()
        {
        }

        /// <summary>
        /// The base part comes first, then the six settings fields, each under its BudgetSettings
        /// id.
        /// </summary>
        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.BudgetSettings_enabled, enabled);
            AddField(rawConvertor, raw, DtoClassesIds.BudgetSettings_autoUpdate, autoUpdate);
            AddField(rawConvertor, raw, DtoClassesIds.BudgetSettings_identifier, identifier);
            AddField(rawConvertor, raw, DtoClassesIds.BudgetSettings_identifierValue, identifierValue);
            AddField(rawConvertor, raw, DtoClassesIds.BudgetSettings_useRelated, useRelated);
            AddField(rawConvertor, raw, DtoClassesIds.BudgetSettings_searchInParent, searchInParent);
        }


        /// <summary>
        /// Reads the six ids back in the same order and with the same helper as the write side.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.BudgetSettings_enabled, out enabled);
            GetField(rawConvertor, raw, DtoClassesIds.BudgetSettings_autoUpdate, out autoUpdate);
            GetField(rawConvertor, raw, DtoClassesIds.BudgetSettings_identifier, out identifier);
            GetField(rawConvertor, raw, DtoClassesIds.BudgetSettings_identifierValue, out identifierValue);
            GetField(rawConvertor, raw, DtoClassesIds.BudgetSettings_useRelated, out useRelated);
            GetField(rawConvertor, raw, DtoClassesIds.BudgetSettings_searchInParent, out searchInParent);
        }

        /// <summary>
        /// Writes the six pairs; the string fields go through the same helper as the bools.
        /// </summary>
        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"enabled\" : "), enabled);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"autoUpdate\" : "), autoUpdate);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"identifier\" : "), identifier);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"identifierValue\" : "), identifierValue);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"useRelated\" : "), useRelated);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"searchInParent\" : "), searchInParent);
        }


        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// The descriptor's factory builds a BudgetSettings with every bool false and both strings
        /// null.
        /// </summary>
        public static readonly Evsalin.Domain.DomainType DomainType =
            new Evsalin.Domain.DomainType(typeof(BudgetSettings), "BudgetSettings", () => new BudgetSettings(), -2);
    }

    /// <summary>
    /// Has no fields, so like the resource request and response classes, its overrides only forward
    /// to the base.
    /// </summary>
    public class BudgetTaskDetector : Evsalin.Domain.DTO.DomainScalarDTO
    {
        public BudgetTaskDetector()
        {
        }

        /// <summary>
        /// Base data only.
        /// </summary>
        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
        }


        /// <summary>
        /// Base data only, matching the write side.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
        }


        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// The descriptor ties BudgetTaskDetector to its name literal and factory.
        /// </summary>
        public static readonly Evsalin.Domain.DomainType DomainType =
            new Evsalin.Domain.DomainType(typeof(BudgetTaskDetector), "BudgetTaskDetector",
                () => new BudgetTaskDetector(), -2);
    }

    /// <summary>
    /// Mixes scalars with a calendar, a Pipeline and two maps. All eight fields use plain AddField
    /// and GetField, with no date or enum helpers.
    /// </summary>
    public class BusinessElement : Evsalin.Domain.DTO.DomainScalarDTO
    {
        public int id;
        public int parentId;
        public string name;
        /// <summary>
        /// Stored alongside calendarId; the two are written and read independently, and nothing
        /// here checks that they agree.
        /// </summary>
        public DomainCalendar<double> calendar;
        public Pipeline pipeline;
        /// <summary>
        /// Int-keyed map whose values are BusinessElementStructure instances, the DTO defined
        /// below.
        /// </summary>
        public DomainMap<int, BusinessElementStructure> businessStructure;
        public int calendarId;
        /// <summary>
        /// Keyed by long, unlike the int-keyed businessStructure map.
        /// </summary>
        public DomainMap<long, LvlUsedConfigurations> usedLevelingConfigurationsRepository;

        public BusinessElement()
        {
        }

        /// <summary>
        /// Writes the base part, then the eight fields in declaration order, with the maps and
        /// nested objects each passed as a single field.
        /// </summary>
        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.BusinessElement_id, id);
            AddField(rawConvertor, raw, DtoClassesIds.BusinessElement_parentId, parentId);
            AddField(rawConvertor, raw, DtoClassesIds.BusinessElement_name, name);
            AddField(rawConvertor, raw, DtoClassesIds.BusinessElement_calendar, calendar);
            AddField(rawConvertor, raw, DtoClassesIds.BusinessElement_pipeline, pipeline);
            AddField(rawConvertor, raw, DtoClassesIds.BusinessElement_businessStructure, businessStructure);
            AddField(rawConvertor, raw, DtoClassesIds.BusinessElement_calendarId, calendarId);
            AddField(rawConvertor, raw, DtoClassesIds.BusinessElement_usedLevelingConfigurationsRepository,
                usedLevelingConfigurationsRepository);
        }


        /// <summary>
        /// Reads the eight ids in the same order; reference fields receive whatever GetField
        /// produces for their id.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.BusinessElement_id, out id);
            GetField(rawConvertor, raw, DtoClassesIds.BusinessElement_parentId, out parentId);
            GetField(rawConvertor, raw, DtoClassesIds.BusinessElement_name, out name);
            GetField(rawConvertor, raw, DtoClassesIds.BusinessElement_calendar, out calendar);
            GetField(rawConvertor, raw, DtoClassesIds.BusinessElement_pipeline, out pipeline);
            GetField(rawConvertor, raw, DtoClassesIds.BusinessElement_businessStructure, out businessStructure);
            GetField(rawConvertor, raw, DtoClassesIds.BusinessElement_calendarId, out calendarId);
            GetField(rawConvertor, raw, DtoClassesIds.BusinessElement_usedLevelingConfigurationsRepository,
                out usedLevelingConfigurationsRepository);
        }

        /// <summary>
        /// Emits all eight fields as comma-led pairs, with the maps and the Pipeline given to the
        /// same helper as the ints.
        /// </summary>
        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), id);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"parentId\" : "), parentId);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"calendar\" : "), calendar);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"pipeline\" : "), pipeline);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"businessStructure\" : "), businessStructure);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"calendarId\" : "), calendarId);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"usedLevelingConfigurationsRepository\" : "),
                usedLevelingConfigurationsRepository);
        }


        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// This descriptor is shared by every BusinessElement instance.
        /// </summary>
        public static readonly Evsalin.Domain.DomainType DomainType =
            new Evsalin.Domain.DomainType(typeof(BusinessElement), "BusinessElement", () => new BusinessElement(), -2);
    }

    /// <summary>
    /// Five fields, one of them the BusinessElementType enum.
    /// </summary>
    public class BusinessElementStructure : Evsalin.Domain.DTO.DomainScalarDTO
    {
        public int id;
        public string name;
        public int parentId;
        /// <summary>
        /// Stored with the enum helpers AddEnumField and GetEnumField rather than the plain pair,
        /// while the JSON writer handles it through the ordinary AppendJSONStringValue call.
        /// </summary>
        public BusinessElementType type;
        public int calendarId;

        public BusinessElementStructure()
        {
        }

        /// <summary>
        /// Writes four plain fields and one enum field, each under its BusinessElementStructure id.
        /// </summary>
        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.BusinessElementStructure_id, id);
            AddField(rawConvertor, raw, DtoClassesIds.BusinessElementStructure_name, name);
            AddField(rawConvertor, raw, DtoClassesIds.BusinessElementStructure_parentId, parentId);
            // The enum-specific write, which GetEnumField below must match.
            AddEnumField(rawConvertor, raw, DtoClassesIds.BusinessElementStructure_type, type);
            AddField(rawConvertor, raw, DtoClassesIds.BusinessElementStructure_calendarId, calendarId);
        }


        /// <summary>
        /// Reads the same ids back, using GetEnumField for type so that it matches the write side.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.BusinessElementStructure_id, out id);
            GetField(rawConvertor, raw, DtoClassesIds.BusinessElementStructure_name, out name);
            GetField(rawConvertor, raw, DtoClassesIds.BusinessElementStructure_parentId, out parentId);
            GetEnumField(rawConvertor, raw, DtoClassesIds.BusinessElementStructure_type, out type);
            GetField(rawConvertor, raw, DtoClassesIds.BusinessElementStructure_calendarId, out calendarId);
        }

        /// <summary>
        /// All five values, including the enum, go through the same JSON helper.
        /// </summary>
        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), id);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"parentId\" : "), parentId);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"type\" : "), type);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"calendarId\" : "), calendarId);
        }


        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// The factory builds an empty BusinessElementStructure for the descriptor.
        /// </summary>
        public static readonly Evsalin.Domain.DomainType DomainType =
            new Evsalin.Domain.DomainType(typeof(BusinessElementStructure), "BusinessElementStructure",
                () => new BusinessElementStructure(), -2);
    }

    /// <summary>
    /// Six fields: an id, a name, a DomainCalendar&lt;double&gt;, two string identifiers and an
    /// updatedOn timestamp.
    /// </summary>
    public class CalendarDefinition : Evsalin.Domain.DTO.DomainScalarDTO
    {
        public int id;
        public string name;
        public DomainCalendar<double> calendar;
        public string externalId;
        public string ppmId;
        /// <summary>
        /// Uses the plain AddField and GetField pair, like ArchiveProject.updatedOn, not the date
        /// helpers.
        /// </summary>
        public System.DateTime updatedOn;

        public CalendarDefinition()
        {
        }

        /// <summary>
        /// Writes the base part, then the six fields, with the calendar passed as a single value
        /// under its own id.
        /// </summary>
        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.CalendarDefinition_id, id);
            AddField(rawConvertor, raw, DtoClassesIds.CalendarDefinition_name, name);
            AddField(rawConvertor, raw, DtoClassesIds.CalendarDefinition_calendar, calendar);
            AddField(rawConvertor, raw, DtoClassesIds.CalendarDefinition_externalId, externalId);
            AddField(rawConvertor, raw, DtoClassesIds.CalendarDefinition_ppmId, ppmId);
            AddField(rawConvertor, raw, DtoClassesIds.CalendarDefinition_updatedOn, updatedOn);
        }


        /// <summary>
        /// Reads the six ids back in the same order and with the same helpers as ToRawImpl.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.CalendarDefinition_id, out id);
            GetField(rawConvertor, raw, DtoClassesIds.CalendarDefinition_name, out name);
            GetField(rawConvertor, raw, DtoClassesIds.CalendarDefinition_calendar, out calendar);
            GetField(rawConvertor, raw, DtoClassesIds.CalendarDefinition_externalId, out externalId);
            GetField(rawConvertor, raw, DtoClassesIds.CalendarDefinition_ppmId, out ppmId);
            GetField(rawConvertor, raw, DtoClassesIds.CalendarDefinition_updatedOn, out updatedOn);
        }

        /// <summary>
        /// Emits the six fields as comma-led pairs, with the calendar given to the same helper as
        /// the strings.
        /// </summary>
        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), id);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"calendar\" : "), calendar);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"externalId\" : "), externalId);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"ppmId\" : "), ppmId);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"updatedOn\" : "), updatedOn);
        }


        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// The descriptor ties CalendarDefinition to its name literal and a factory for blank
        /// instances.
        /// </summary>
        public static readonly Evsalin.Domain.DomainType DomainType =
            new Evsalin.Domain.DomainType(typeof(CalendarDefinition), "CalendarDefinition",
                () => new CalendarDefinition(), -2);
    }
}
