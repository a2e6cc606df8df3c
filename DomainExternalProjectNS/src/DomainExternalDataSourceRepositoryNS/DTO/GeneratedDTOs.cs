/*
 * Defines data-transfer objects for resource-leveling configurations, the configurations used in a
 * run, a single-value holder, sprint settings and phase types, each derived from DomainScalarDTO.
 * Every class follows the same pattern: ToRawImpl writes each field into a raw form through the
 * given convertor under a key from DtoClassesIds, FillFromRawImpl reads the same keys back into
 * the fields, and AddFieldsToJSON appends a name/value pair for each field. The base class's part
 * is always handled first in the raw methods, before the class's own fields. GetDomainType hands
 * back one static descriptor per class, whose factory makes a blank instance.
 */
using System;
using System.Text;
using DomainDTO;
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Utils;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
    /// <summary>
    /// Holds one leveling configuration, including a map of leveling methods and flags that tune
    /// how leveling proceeds. Its id is an int, the same type used as the key of
    /// LvlConfigurationRepository.configurations and stored in LvlUsedConfigurations.
    /// </summary>
    public class LvlConfiguration : DomainScalarDTO
    {
        /// <summary>
        /// Created once per class and shared by every instance through GetDomainType; the factory
        /// lambda builds an instance with all fields at their default values, such as null
        /// references, zero numbers, false flags and DateTime.MinValue.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(LvlConfiguration), "LvlConfiguration", () => new LvlConfiguration(), -2);

        public int id;
        public string name;
        public double priorityImportance;
        public bool allowMultiTasking;
        /// <summary>
        /// Keyed by long, unlike the int ids used elsewhere in this file, and holds
        /// LvlResourceLevelingMethod values, so this field nests another DTO from this file.
        /// </summary>
        public DomainMap<long, LvlResourceLevelingMethod> levelingOptionsMap;
        public int updatedBy;
        public DateTime updatedOn;
        public bool isPublished;
        public bool continueLevelingAfterFailure;
        public bool intermediateMilestonesBlockNextTasks;
        /// <summary>
        /// Writes each field under its own DtoClassesIds key. A field added to the class must also
        /// get a matching GetField line in FillFromRawImpl with the same key, or its value is
        /// written here but never restored on read.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            // Base fields go in before this class's own fields; the same order is kept in
            // FillFromRawImpl.
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_id, id);
            AddField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_name, name);
            AddField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_priorityImportance, priorityImportance);
            AddField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_allowMultiTasking, allowMultiTasking);
            AddField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_levelingOptionsMap, levelingOptionsMap);
            AddField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_updatedBy, updatedBy);
            AddField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_updatedOn, updatedOn);
            AddField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_isPublished, isPublished);
            AddField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_continueLevelingAfterFailure, continueLevelingAfterFailure);
            AddField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_intermediateMilestonesBlockNextTasks, intermediateMilestonesBlockNextTasks);
        }
        /// <summary>
        /// Mirrors ToRawImpl key for key, assigning each field through an out argument, so after
        /// the call every listed field holds what GetField produced for its key.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_id, out id);
            GetField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_name, out name);
            GetField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_priorityImportance, out priorityImportance);
            GetField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_allowMultiTasking, out allowMultiTasking);
            GetField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_levelingOptionsMap, out levelingOptionsMap);
            GetField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_updatedBy, out updatedBy);
            GetField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_updatedOn, out updatedOn);
            GetField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_isPublished, out isPublished);
            GetField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_continueLevelingAfterFailure, out continueLevelingAfterFailure);
            GetField(rawConvertor, raw, DtoClassesIds.LvlConfiguration_intermediateMilestonesBlockNextTasks, out intermediateMilestonesBlockNextTasks);
        }

        /// <summary>
        /// Each entry is written as a leading comma, the quoted field name, a colon and the value,
        /// so the pairs are meant to follow text already in the builder. The JSON keys are the
        /// exact field names; renaming a field here changes the JSON output but not the raw form,
        /// which is keyed by DtoClassesIds.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            _str_.Append(", ").Append("\"id\" : ").AppendJSONStringValue(id);
            _str_.Append(", ").Append("\"name\" : ").AppendJSONStringValue(name);
            _str_.Append(", ").Append("\"priorityImportance\" : ").AppendJSONStringValue(priorityImportance);
            _str_.Append(", ").Append("\"allowMultiTasking\" : ").AppendJSONStringValue(allowMultiTasking);
            _str_.Append(", ").Append("\"levelingOptionsMap\" : ").AppendJSONStringValue(levelingOptionsMap);
            _str_.Append(", ").Append("\"updatedBy\" : ").AppendJSONStringValue(updatedBy);
            _str_.Append(", ").Append("\"updatedOn\" : ").AppendJSONStringValue(updatedOn);
            _str_.Append(", ").Append("\"isPublished\" : ").AppendJSONStringValue(isPublished);
            _str_.Append(", ").Append("\"continueLevelingAfterFailure\" : ").AppendJSONStringValue(continueLevelingAfterFailure);
            _str_.Append(", ").Append("\"intermediateMilestonesBlockNextTasks\" : ").AppendJSONStringValue(intermediateMilestonesBlockNextTasks);
        }

        /// <summary>
        /// Returns the shared static descriptor rather than building a new one, so every
        /// LvlConfiguration reports the same DomainType.
        /// </summary>
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }

    /// <summary>
    /// Groups configurations by int key, together with separate collections of configurations and
    /// leveling methods and one timestamp for the whole set.
    /// </summary>
    public class LvlConfigurationRepository : DomainScalarDTO
    {
        public static readonly DomainType DomainType = new DomainType(typeof(LvlConfigurationRepository), "LvlConfigurationRepository", () => new LvlConfigurationRepository(), -2);

        /// <summary>
        /// Int keys match the type of LvlConfiguration.id; nothing in this class checks that a key
        /// equals the id of the configuration stored under it.
        /// </summary>
        public DomainMap<int, LvlConfiguration> configurations;
        /// <summary>
        /// A collection of int values, the same type as the configuration keys; no link to the map
        /// is enforced here.
        /// </summary>
        public DomainCollection<int> mainConfigurations;
        /// <summary>
        /// A plain collection of configurations held apart from the keyed map, so the same data can
        /// appear in both without this class checking for it.
        /// </summary>
        public DomainCollection<LvlConfiguration> configurationsPool;
        public DomainCollection<LvlResourceLevelingMethod> levelingMethodsPool;
        public DateTime updatedOn;
        /// <summary>
        /// Writes the map, the three collections and the timestamp under their own keys after the
        /// base fields; the nested DTOs inside the collections are handed to AddField as whole
        /// values.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.LvlConfigurationRepository_configurations, configurations);
            AddField(rawConvertor, raw, DtoClassesIds.LvlConfigurationRepository_mainConfigurations, mainConfigurations);
            AddField(rawConvertor, raw, DtoClassesIds.LvlConfigurationRepository_configurationsPool, configurationsPool);
            AddField(rawConvertor, raw, DtoClassesIds.LvlConfigurationRepository_levelingMethodsPool, levelingMethodsPool);
            AddField(rawConvertor, raw, DtoClassesIds.LvlConfigurationRepository_updatedOn, updatedOn);
        }
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.LvlConfigurationRepository_configurations, out configurations);
            GetField(rawConvertor, raw, DtoClassesIds.LvlConfigurationRepository_mainConfigurations, out mainConfigurations);
            GetField(rawConvertor, raw, DtoClassesIds.LvlConfigurationRepository_configurationsPool, out configurationsPool);
            GetField(rawConvertor, raw, DtoClassesIds.LvlConfigurationRepository_levelingMethodsPool, out levelingMethodsPool);
            GetField(rawConvertor, raw, DtoClassesIds.LvlConfigurationRepository_updatedOn, out updatedOn);
        }

        /// <summary>
        /// Collection and map fields are passed to AppendJSONStringValue whole, so how their
        /// elements are rendered is decided there, not in this class.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            _str_.Append(", ").Append("\"configurations\" : ").AppendJSONStringValue(configurations);
            _str_.Append(", ").Append("\"mainConfigurations\" : ").AppendJSONStringValue(mainConfigurations);
            _str_.Append(", ").Append("\"configurationsPool\" : ").AppendJSONStringValue(configurationsPool);
            _str_.Append(", ").Append("\"levelingMethodsPool\" : ").AppendJSONStringValue(levelingMethodsPool);
            _str_.Append(", ").Append("\"updatedOn\" : ").AppendJSONStringValue(updatedOn);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }

    /// <summary>
    /// Describes one leveling method as a type value and two double thresholds; instances appear as
    /// values in LvlConfiguration.levelingOptionsMap and in the repository's levelingMethodsPool.
    /// </summary>
    public class LvlResourceLevelingMethod : DomainScalarDTO
    {
        public static readonly DomainType DomainType = new DomainType(typeof(LvlResourceLevelingMethod), "LvlResourceLevelingMethod", () => new LvlResourceLevelingMethod(), -2);

        public LvlResourceLevelingMethodType type;
        public double threshold;
        public double inAvailableSlackPriorityThreshold;
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // The enum-typed field goes through AddEnumField instead of AddField, while the two
            // doubles below use the ordinary helper.
            AddEnumField(rawConvertor, raw, DtoClassesIds.LvlResourceLevelingMethod_type, type);
            AddField(rawConvertor, raw, DtoClassesIds.LvlResourceLevelingMethod_threshold, threshold);
            AddField(rawConvertor, raw, DtoClassesIds.LvlResourceLevelingMethod_inAvailableSlackPriorityThreshold, inAvailableSlackPriorityThreshold);
        }
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // Read back with GetEnumField, the counterpart of AddEnumField; swapping one side to
            // the plain helper while leaving the other would break the round trip for this field.
            GetEnumField(rawConvertor, raw, DtoClassesIds.LvlResourceLevelingMethod_type, out type);
            GetField(rawConvertor, raw, DtoClassesIds.LvlResourceLevelingMethod_threshold, out threshold);
            GetField(rawConvertor, raw, DtoClassesIds.LvlResourceLevelingMethod_inAvailableSlackPriorityThreshold, out inAvailableSlackPriorityThreshold);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            _str_.Append(", ").Append("\"type\" : ").AppendJSONStringValue(type);
            _str_.Append(", ").Append("\"threshold\" : ").AppendJSONStringValue(threshold);
            _str_.Append(", ").Append("\"inAvailableSlackPriorityThreshold\" : ").AppendJSONStringValue(inAvailableSlackPriorityThreshold);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }

    /// <summary>
    /// Records two int configuration values and the time of the last run; prev and current share
    /// the int type of LvlConfiguration.id.
    /// </summary>
    public class LvlUsedConfigurations : DomainScalarDTO
    {
        public static readonly DomainType DomainType = new DomainType(typeof(LvlUsedConfigurations), "LvlUsedConfigurations", () => new LvlUsedConfigurations(), -2);

        /// <summary>
        /// Both ints default to zero on a fresh instance from the factory, and nothing here checks
        /// them against existing configurations.
        /// </summary>
        public int prev;
        public int current;
        public DateTime lastRunAt;
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.LvlUsedConfigurations_prev, prev);
            AddField(rawConvertor, raw, DtoClassesIds.LvlUsedConfigurations_current, current);
            AddField(rawConvertor, raw, DtoClassesIds.LvlUsedConfigurations_lastRunAt, lastRunAt);
        }
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.LvlUsedConfigurations_prev, out prev);
            GetField(rawConvertor, raw, DtoClassesIds.LvlUsedConfigurations_current, out current);
            GetField(rawConvertor, raw, DtoClassesIds.LvlUsedConfigurations_lastRunAt, out lastRunAt);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            _str_.Append(", ").Append("\"prev\" : ").AppendJSONStringValue(prev);
            _str_.Append(", ").Append("\"current\" : ").AppendJSONStringValue(current);
            _str_.Append(", ").Append("\"lastRunAt\" : ").AppendJSONStringValue(lastRunAt);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }

    /// <summary>
    /// Wraps a single double in a DTO so the value can travel through the same raw and JSON paths
    /// as the other classes.
    /// </summary>
    public class ManHHolder : DomainScalarDTO
    {
        public static readonly DomainType DomainType = new DomainType(typeof(ManHHolder), "ManHHolder", () => new ManHHolder(), -2);

        public double value;
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.ManHHolder_value, value);
        }
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.ManHHolder_value, out value);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // With value set to 2.5, this appends a comma, then "value" and a colon, then whatever
            // AppendJSONStringValue writes for 2.5, giving one pair and nothing else.
            _str_.Append(", ").Append("\"value\" : ").AppendJSONStringValue(value);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }

    /// <summary>
    /// Holds sprint options as two flags, three ints and a further flag; no units or ranges for the
    /// ints are set or checked in this class.
    /// </summary>
    public class NewSprintSettings : DomainScalarDTO
    {
        public static readonly DomainType DomainType = new DomainType(typeof(NewSprintSettings), "NewSprintSettings", () => new NewSprintSettings(), -2);

        public bool supported;
        public bool enabled;
        /// <summary>
        /// Interval, duration and maxRunning are stored as given; zero or negative values pass
        /// through the raw and JSON paths unchanged.
        /// </summary>
        public int interval;
        public int duration;
        public int maxRunning;
        public bool ignoreBacklog;
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.NewSprintSettings_supported, supported);
            AddField(rawConvertor, raw, DtoClassesIds.NewSprintSettings_enabled, enabled);
            AddField(rawConvertor, raw, DtoClassesIds.NewSprintSettings_interval, interval);
            AddField(rawConvertor, raw, DtoClassesIds.NewSprintSettings_duration, duration);
            AddField(rawConvertor, raw, DtoClassesIds.NewSprintSettings_maxRunning, maxRunning);
            AddField(rawConvertor, raw, DtoClassesIds.NewSprintSettings_ignoreBacklog, ignoreBacklog);
        }
        /// <summary>
        /// Restores the six fields in the same order and under the same keys as ToRawImpl writes
        /// them, after the base fields.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.NewSprintSettings_supported, out supported);
            GetField(rawConvertor, raw, DtoClassesIds.NewSprintSettings_enabled, out enabled);
            GetField(rawConvertor, raw, DtoClassesIds.NewSprintSettings_interval, out interval);
            GetField(rawConvertor, raw, DtoClassesIds.NewSprintSettings_duration, out duration);
            GetField(rawConvertor, raw, DtoClassesIds.NewSprintSettings_maxRunning, out maxRunning);
            GetField(rawConvertor, raw, DtoClassesIds.NewSprintSettings_ignoreBacklog, out ignoreBacklog);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            _str_.Append(", ").Append("\"supported\" : ").AppendJSONStringValue(supported);
            _str_.Append(", ").Append("\"enabled\" : ").AppendJSONStringValue(enabled);
            _str_.Append(", ").Append("\"interval\" : ").AppendJSONStringValue(interval);
            _str_.Append(", ").Append("\"duration\" : ").AppendJSONStringValue(duration);
            _str_.Append(", ").Append("\"maxRunning\" : ").AppendJSONStringValue(maxRunning);
            _str_.Append(", ").Append("\"ignoreBacklog\" : ").AppendJSONStringValue(ignoreBacklog);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }

    /// <summary>
    /// Describes a phase type by int id, name, int color and update time.
    /// </summary>
    public class PhaseType : DomainScalarDTO
    {
        public static readonly DomainType DomainType = new DomainType(typeof(PhaseType), "PhaseType", () => new PhaseType(), -2);

        public int id;
        public string name;
        /// <summary>
        /// Color is kept as a single int; this class neither splits it into components nor checks
        /// its range.
        /// </summary>
        public int color;
        public DateTime updatedOn;
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.PhaseType_id, id);
            AddField(rawConvertor, raw, DtoClassesIds.PhaseType_name, name);
            AddField(rawConvertor, raw, DtoClassesIds.PhaseType_color, color);
            AddField(rawConvertor, raw, DtoClassesIds.PhaseType_updatedOn, updatedOn);
        }
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.PhaseType_id, out id);
            GetField(rawConvertor, raw, DtoClassesIds.PhaseType_name, out name);
            GetField(rawConvertor, raw, DtoClassesIds.PhaseType_color, out color);
            GetField(rawConvertor, raw, DtoClassesIds.PhaseType_updatedOn, out updatedOn);
        }

        /// <summary>
        /// For a phase with id 3 and name "Design", the output gains four pairs in field order:
        /// "id" with 3, "name" with "Design", then "color" and "updatedOn", each rendered by
        /// AppendJSONStringValue and each led by a comma.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            _str_.Append(", ").Append("\"id\" : ").AppendJSONStringValue(id);
            _str_.Append(", ").Append("\"name\" : ").AppendJSONStringValue(name);
            _str_.Append(", ").Append("\"color\" : ").AppendJSONStringValue(color);
            _str_.Append(", ").Append("\"updatedOn\" : ").AppendJSONStringValue(updatedOn);
        }

        /// <summary>
        /// Like the other classes, returns the shared static descriptor, so the type name and
        /// factory reported for every PhaseType come from the field declared above.
        /// </summary>
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}
