/*
 * Declares serializable data-transfer classes that each pair public fields with three overrides.
 * ToRawImpl writes the fields into a raw form through an IRawConvertor, FillFromRawImpl reads them
 * back into the same fields, and AddFieldsToJSON appends them to a StringBuilder as quoted
 * name/value pairs. Every field is keyed by a DtoClassesIds constant, so the write and read paths
 * meet on those keys rather than on field names. Both raw methods call the base implementation
 * before handling their own fields. Each class registers a static DomainType holding its runtime
 * type, a name string and a parameterless factory, which GetDomainType returns; the Change classes
 * carry holder-typed fields for many properties of the matching step classes.
 */
namespace DomainExternalDataSourceRepositoryNS.DTO {
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Text;
    using global::System.Linq;
    using global::System.Reflection;
    using global::System.Threading;
    using global::System.Runtime.InteropServices;
    using global::System.Collections.Concurrent;
    using global::DomainDTO;
    using global::Evsalin.Domain;
    using global::Evsalin.Domain.Storage;
    using global::Evsalin.Domain.Object;
    using global::Evsalin.Serializable;
    using global::Evsalin.Services;
    using global::Evsalin.Customization;
    using global::Evsalin.Authorization;
    using Evsalin.Utils.Primitives;
    
    /// <summary>
    /// A ValueHolder that carries one double; its only state of its own is value, stored in raw
    /// form under DtoClassesIds.DoubleValueHolder_value.
    /// </summary>
    public class DoubleValueHolder : ValueHolder {
        /// <summary>
        /// Descriptor shared by every instance. The factory lambda calls the parameterless
        /// constructor, so that constructor must stay public and argument-free. The name is a
        /// string literal and does not follow a rename of the class.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(DoubleValueHolder), "DoubleValueHolder", () => new DoubleValueHolder(), ClassKind.Regular);
        
        /// <summary>
        /// A plain double, so it reads 0.0 after construction until a caller or FillFromRawImpl
        /// sets it.
        /// </summary>
        public System.Double value;

        public DoubleValueHolder() : base() {
        }
        
        /// <summary>
        /// The base fields go into raw first, then value under its id. The same id must be used in
        /// FillFromRawImpl, or a round trip loses the value.
        /// </summary>
        override protected void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.DoubleValueHolder_value, this.value);
        }

        /// <summary>
        /// Mirrors ToRawImpl: the base fills its part first, then GetField writes straight into the
        /// field through out, replacing any value set earlier.
        /// </summary>
        override protected void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.DoubleValueHolder_value, out this.value);
        }
        
        /// <summary>
        /// Each fragment starts with ", ", so it is meant to follow text the caller has already
        /// written. For example, a builder holding `{"x" : 1` gains `, "value" : ` followed by the
        /// text AppendJSONStringValue produces for the double. This override does not call
        /// base.AddFieldsToJSON.
        /// </summary>
        override protected void AddFieldsToJSON(StringBuilder _str_) {
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"value\" : "), this.value);
        }		
		
		/// <summary>
		/// Returns the static descriptor above, so every call on every instance yields the same
		/// object.
		/// </summary>
		override protected DomainType GetDomainType() { return DomainType; }    
    }
}

namespace DomainExternalDataSourceRepositoryNS.DTO {
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Text;
    using global::System.Linq;
    using global::System.Reflection;
    using global::System.Threading;
    using global::System.Runtime.InteropServices;
    using global::System.Collections.Concurrent;
    using global::DomainDTO;
    using global::Evsalin.Domain;
    using global::Evsalin.Domain.Storage;
    using global::Evsalin.Domain.Object;
    using global::Evsalin.Serializable;
    using global::Evsalin.Services;
    using global::Evsalin.Customization;
    using global::Evsalin.Authorization;
    using Evsalin.Utils.Primitives;
    
    /// <summary>
    /// A request on top of BaseAPIRequest whose own payload is one string-to-string map named
    /// commands.
    /// </summary>
    public class ElvenixMaintenanceRequest : BaseAPIRequest {
        public static readonly DomainType DomainType = new DomainType(typeof(ElvenixMaintenanceRequest), "ElvenixMaintenanceRequest", () => new ElvenixMaintenanceRequest(), ClassKind.Regular);
        
        /// <summary>
        /// A reference-typed field, so it is null after construction until it is assigned or filled
        /// from raw.
        /// </summary>
        public DomainMap<System.String, System.String> commands;

        public ElvenixMaintenanceRequest() : base() {
        }
        
        /// <summary>
        /// The base request fields are written first, then the whole map under
        /// ElvenixMaintenanceRequest_commands.
        /// </summary>
        override protected void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.ElvenixMaintenanceRequest_commands, this.commands);
        }

        /// <summary>
        /// Reads the map back by the same key. Because of out, the field is always reassigned,
        /// which replaces any map the instance already held.
        /// </summary>
        override protected void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.ElvenixMaintenanceRequest_commands, out this.commands);
        }
        
        /// <summary>
        /// The map is passed whole to AppendJSONStringValue, which decides how the entries are
        /// rendered after the `"commands" : ` label.
        /// </summary>
        override protected void AddFieldsToJSON(StringBuilder _str_) {
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"commands\" : "), this.commands);
        }		
		
		/// <summary>
		/// Hands back the request's static descriptor, which links this type to its name and
		/// factory.
		/// </summary>
		override protected DomainType GetDomainType() { return DomainType; }    
    }
}

namespace DomainExternalDataSourceRepositoryNS.DTO {
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Text;
    using global::System.Linq;
    using global::System.Reflection;
    using global::System.Threading;
    using global::System.Runtime.InteropServices;
    using global::System.Collections.Concurrent;
    using global::DomainDTO;
    using global::Evsalin.Domain;
    using global::Evsalin.Domain.Storage;
    using global::Evsalin.Domain.Object;
    using global::Evsalin.Serializable;
    using global::Evsalin.Services;
    using global::Evsalin.Customization;
    using global::Evsalin.Authorization;
    using Evsalin.Utils.Primitives;
    
    /// <summary>
    /// The response counterpart to the maintenance request: BaseAPIResponse plus one
    /// string-to-string map named info.
    /// </summary>
    public class ElvenixMaintenanceResponse : BaseAPIResponse {
        public static readonly DomainType DomainType = new DomainType(typeof(ElvenixMaintenanceResponse), "ElvenixMaintenanceResponse", () => new ElvenixMaintenanceResponse(), ClassKind.Regular);
        
        /// <summary>
        /// Null until it is set or read from raw, like the request's commands map.
        /// </summary>
        public DomainMap<System.String, System.String> info;

        public ElvenixMaintenanceResponse() : base() {
        }
        
        /// <summary>
        /// Base response fields first, then info under its own DtoClassesIds key. This key is
        /// distinct from the request's commands key.
        /// </summary>
        override protected void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.ElvenixMaintenanceResponse_info, this.info);
        }

        /// <summary>
        /// Uses the same key as ToRawImpl and the same base-first order, so the raw layout written
        /// by one side is the one read by the other.
        /// </summary>
        override protected void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.ElvenixMaintenanceResponse_info, out this.info);
        }
        
        /// <summary>
        /// Emits `, "info" : ` and the map text. No base call is made, so the inherited response
        /// fields add nothing here.
        /// </summary>
        override protected void AddFieldsToJSON(StringBuilder _str_) {
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"info\" : "), this.info);
        }		
		
		/// <summary>
		/// Returns the static descriptor, registered under the name "ElvenixMaintenanceResponse".
		/// </summary>
		override protected DomainType GetDomainType() { return DomainType; }    
    }
}

namespace DomainExternalDataSourceRepositoryNS.DTO {
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Text;
    using global::System.Linq;
    using global::System.Reflection;
    using global::System.Threading;
    using global::System.Runtime.InteropServices;
    using global::System.Collections.Concurrent;
    using global::DomainDTO;
    using global::Evsalin.Domain;
    using global::Evsalin.Domain.Storage;
    using global::Evsalin.Domain.Object;
    using global::Evsalin.Serializable;
    using global::Evsalin.Services;
    using global::Evsalin.Customization;
    using global::Evsalin.Authorization;
    using Evsalin.Utils.Primitives;
    
    /// <summary>
    /// An ESMStep with two DateTime values, deadline and baselineDeadline, serialized through the
    /// date-specific helpers.
    /// </summary>
    public class ESMMilestone : ESMStep {
        public static readonly DomainType DomainType = new DomainType(typeof(ESMMilestone), "ESMMilestone", () => new ESMMilestone(), ClassKind.Regular);
        
        /// <summary>
        /// DateTime is a value type, so an unset deadline holds default(DateTime) rather than null.
        /// </summary>
        public System.DateTime deadline;
        public System.DateTime baselineDeadline;

        public ESMMilestone() : base() {
        }
        
        /// <summary>
        /// Both dates go through AddDateField rather than the general AddField, and FillFromRawImpl
        /// reads them with GetDateField. A date written with one helper should be read with its
        /// counterpart.
        /// </summary>
        override protected void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
            base.ToRawImpl(rawConvertor, raw);
            AddDateField(rawConvertor, raw, DtoClassesIds.ESMMilestone_deadline, this.deadline);
            AddDateField(rawConvertor, raw, DtoClassesIds.ESMMilestone_baselineDeadline, this.baselineDeadline);
        }

        /// <summary>
        /// The base step fields are read first, then deadline, then baselineDeadline, in the same
        /// order and under the same keys as ToRawImpl.
        /// </summary>
        override protected void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
            base.FillFromRawImpl(rawConvertor, raw);
            GetDateField(rawConvertor, raw, DtoClassesIds.ESMMilestone_deadline, out this.deadline);
            GetDateField(rawConvertor, raw, DtoClassesIds.ESMMilestone_baselineDeadline, out this.baselineDeadline);
        }
        
        /// <summary>
        /// Calls base.AddFieldsToJSON first, so the ESMStep fields appear before the two dates.
        /// Several other classes here skip that call.
        /// </summary>
        override protected void AddFieldsToJSON(StringBuilder _str_) {
            base.AddFieldsToJSON(_str_);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"deadline\" : "), this.deadline);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"baselineDeadline\" : "), this.baselineDeadline);
        }		
		
		/// <summary>
		/// Returns the milestone's static descriptor.
		/// </summary>
		override protected DomainType GetDomainType() { return DomainType; }    
    }
}

namespace DomainExternalDataSourceRepositoryNS.DTO {
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Text;
    using global::System.Linq;
    using global::System.Reflection;
    using global::System.Threading;
    using global::System.Runtime.InteropServices;
    using global::System.Collections.Concurrent;
    using global::DomainDTO;
    using global::Evsalin.Domain;
    using global::Evsalin.Domain.Storage;
    using global::Evsalin.Domain.Object;
    using global::Evsalin.Serializable;
    using global::Evsalin.Services;
    using global::Evsalin.Customization;
    using global::Evsalin.Authorization;
    using Evsalin.Utils.Primitives;
    
    /// <summary>
    /// The change counterpart of ESMMilestone on ESMStepChange. It keeps the same two property
    /// names but holds each as a DateHolder instead of a DateTime.
    /// </summary>
    public class ESMMilestoneChange : ESMStepChange {
        public static readonly DomainType DomainType = new DomainType(typeof(ESMMilestoneChange), "ESMMilestoneChange", () => new ESMMilestoneChange(), ClassKind.Regular);
        
        /// <summary>
        /// Typed DateHolder rather than DateTime, so values do not move between this class and
        /// ESMMilestone without converting them.
        /// </summary>
        public DateHolder deadline;
        public DateHolder baselineDeadline;

        public ESMMilestoneChange() : base() {
        }
        
        /// <summary>
        /// Unlike ESMMilestone, both holders are written with the general AddField, because they
        /// are holder objects and not DateTime values.
        /// </summary>
        override protected void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.ESMMilestoneChange_deadline, this.deadline);
            AddField(rawConvertor, raw, DtoClassesIds.ESMMilestoneChange_baselineDeadline, this.baselineDeadline);
        }

        /// <summary>
        /// Reads the holders back with GetField under the ESMMilestoneChange ids, after the base
        /// change fields.
        /// </summary>
        override protected void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.ESMMilestoneChange_deadline, out this.deadline);
            GetField(rawConvertor, raw, DtoClassesIds.ESMMilestoneChange_baselineDeadline, out this.baselineDeadline);
        }
        
        /// <summary>
        /// Like ESMMilestone, it writes the ESMStepChange fields first and then the two holders.
        /// </summary>
        override protected void AddFieldsToJSON(StringBuilder _str_) {
            base.AddFieldsToJSON(_str_);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"deadline\" : "), this.deadline);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"baselineDeadline\" : "), this.baselineDeadline);
        }		
		
		/// <summary>
		/// Returns the descriptor for ESMMilestoneChange.
		/// </summary>
		override protected DomainType GetDomainType() { return DomainType; }    
    }
}

namespace DomainExternalDataSourceRepositoryNS.DTO {
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Text;
    using global::System.Linq;
    using global::System.Reflection;
    using global::System.Threading;
    using global::System.Runtime.InteropServices;
    using global::System.Collections.Concurrent;
    using global::DomainDTO;
    using global::Evsalin.Domain;
    using global::Evsalin.Domain.Storage;
    using global::Evsalin.Domain.Object;
    using global::Evsalin.Serializable;
    using global::Evsalin.Services;
    using global::Evsalin.Customization;
    using global::Evsalin.Authorization;
    using Evsalin.Utils.Primitives;
    
    /// <summary>
    /// A BaseAPIResponse subclass with no fields of its own. What distinguishes it is its
    /// DomainType.
    /// </summary>
    public class ESMResourceLinkedResponse : BaseAPIResponse {
        /// <summary>
        /// Its factory and name are the only data this class adds to BaseAPIResponse.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(ESMResourceLinkedResponse), "ESMResourceLinkedResponse", () => new ESMResourceLinkedResponse(), ClassKind.Regular);
        

        public ESMResourceLinkedResponse() : base() {
        }
        
        /// <summary>
        /// Only delegates to the base, so its raw form holds exactly what BaseAPIResponse writes.
        /// </summary>
        override protected void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
            base.ToRawImpl(rawConvertor, raw);
        }

        /// <summary>
        /// Only delegates to the base as well, keeping the read path symmetric with ToRawImpl.
        /// </summary>
        override protected void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
            base.FillFromRawImpl(rawConvertor, raw);
        }
        
        /// <summary>
        /// The body is empty and does not call the base override, so this class appends no field
        /// text here.
        /// </summary>
        override protected void AddFieldsToJSON(StringBuilder _str_) {
        }		
		
		/// <summary>
		/// Returns the descriptor, which is what tells this response apart from a plain
		/// BaseAPIResponse.
		/// </summary>
		override protected DomainType GetDomainType() { return DomainType; }    
    }
}

namespace DomainExternalDataSourceRepositoryNS.DTO {
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Text;
    using global::System.Linq;
    using global::System.Reflection;
    using global::System.Threading;
    using global::System.Runtime.InteropServices;
    using global::System.Collections.Concurrent;
    using global::DomainDTO;
    using global::Evsalin.Domain;
    using global::Evsalin.Domain.Storage;
    using global::Evsalin.Domain.Object;
    using global::Evsalin.Serializable;
    using global::Evsalin.Services;
    using global::Evsalin.Customization;
    using global::Evsalin.Authorization;
    using Evsalin.Utils.Primitives;
    
    /// <summary>
    /// An ESMDataSource holding a resource pool: three collections (resources, groups, teams) and a
    /// flag, allowsResourceInAnyGroup.
    /// </summary>
    public class ESMResourcePoolDataSource : ESMDataSource {
        public static readonly DomainType DomainType = new DomainType(typeof(ESMResourcePoolDataSource), "ESMResourcePoolDataSource", () => new ESMResourcePoolDataSource(), ClassKind.Regular);
        
        /// <summary>
        /// The three collections are reference-typed and null until they are assigned or filled
        /// from raw.
        /// </summary>
        public DomainCollection<ESMResource> resources;
        public DomainCollection<ESMResourceGroup> groups;
        public DomainCollection<ESMTeam> teams;
        /// <summary>
        /// A plain boolean, false after construction until it is set or read from raw.
        /// </summary>
        public System.Boolean allowsResourceInAnyGroup;

        public ESMResourcePoolDataSource() : base() {
        }
        
        /// <summary>
        /// Base data-source fields first, then the three collections in declaration order, then the
        /// flag. Each one has its own DtoClassesIds key.
        /// </summary>
        override protected void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.ESMResourcePoolDataSource_resources, this.resources);
            AddField(rawConvertor, raw, DtoClassesIds.ESMResourcePoolDataSource_groups, this.groups);
            AddField(rawConvertor, raw, DtoClassesIds.ESMResourcePoolDataSource_teams, this.teams);
            AddField(rawConvertor, raw, DtoClassesIds.ESMResourcePoolDataSource_allowsResourceInAnyGroup, this.allowsResourceInAnyGroup);
        }

        /// <summary>
        /// Reads the four fields in the same order and under the same keys as ToRawImpl. Each out
        /// assignment replaces the current field value.
        /// </summary>
        override protected void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.ESMResourcePoolDataSource_resources, out this.resources);
            GetField(rawConvertor, raw, DtoClassesIds.ESMResourcePoolDataSource_groups, out this.groups);
            GetField(rawConvertor, raw, DtoClassesIds.ESMResourcePoolDataSource_teams, out this.teams);
            GetField(rawConvertor, raw, DtoClassesIds.ESMResourcePoolDataSource_allowsResourceInAnyGroup, out this.allowsResourceInAnyGroup);
        }
        
        /// <summary>
        /// Four comma-led pairs, one per field, with no call to the base override.
        /// </summary>
        override protected void AddFieldsToJSON(StringBuilder _str_) {
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resources\" : "), this.resources);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groups\" : "), this.groups);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"teams\" : "), this.teams);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"allowsResourceInAnyGroup\" : "), this.allowsResourceInAnyGroup);
        }		
		
		/// <summary>
		/// Returns the descriptor for ESMResourcePoolDataSource.
		/// </summary>
		override protected DomainType GetDomainType() { return DomainType; }    
    }
}

namespace DomainExternalDataSourceRepositoryNS.DTO {
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Text;
    using global::System.Linq;
    using global::System.Reflection;
    using global::System.Threading;
    using global::System.Runtime.InteropServices;
    using global::System.Collections.Concurrent;
    using global::DomainDTO;
    using global::Evsalin.Domain;
    using global::Evsalin.Domain.Storage;
    using global::Evsalin.Domain.Object;
    using global::Evsalin.Serializable;
    using global::Evsalin.Services;
    using global::Evsalin.Customization;
    using global::Evsalin.Authorization;
    using Evsalin.Utils.Primitives;
    
    /// <summary>
    /// An ESMStep for a summary: a start/end range, the constraint dates startAfter and
    /// finishBefore, group ids as strings, a budget flag and a teams info object.
    /// </summary>
    public class ESMSummary : ESMStep {
        public static readonly DomainType DomainType = new DomainType(typeof(ESMSummary), "ESMSummary", () => new ESMSummary(), ClassKind.Regular);
        
        public System.DateTime startDate;
        public System.DateTime endDate;
        /// <summary>
        /// Holds strings here, while ESMSummaryChange types the same name as IntegersHolder. The
        /// two forms need converting rather than copying.
        /// </summary>
        public DomainCollection<System.String> groupIds;
        public System.DateTime startAfter;
        public System.DateTime finishBefore;
        /// <summary>
        /// A plain boolean, false by default. ESMSummaryChange has no counterpart for it or for
        /// teamsInfo.
        /// </summary>
        public System.Boolean isBudget;
        public TeamsInfo teamsInfo;

        public ESMSummary() : base() {
        }
        
        /// <summary>
        /// The four DateTime fields use AddDateField; groupIds, isBudget and teamsInfo use
        /// AddField. Each getter in FillFromRawImpl matches the helper used here.
        /// </summary>
        override protected void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
            base.ToRawImpl(rawConvertor, raw);
            AddDateField(rawConvertor, raw, DtoClassesIds.ESMSummary_startDate, this.startDate);
            AddDateField(rawConvertor, raw, DtoClassesIds.ESMSummary_endDate, this.endDate);
            AddField(rawConvertor, raw, DtoClassesIds.ESMSummary_groupIds, this.groupIds);
            AddDateField(rawConvertor, raw, DtoClassesIds.ESMSummary_startAfter, this.startAfter);
            AddDateField(rawConvertor, raw, DtoClassesIds.ESMSummary_finishBefore, this.finishBefore);
            AddField(rawConvertor, raw, DtoClassesIds.ESMSummary_isBudget, this.isBudget);
            AddField(rawConvertor, raw, DtoClassesIds.ESMSummary_teamsInfo, this.teamsInfo);
        }

        /// <summary>
        /// Reads all seven fields after the base, in the same order as ToRawImpl. Date fields are
        /// paired with GetDateField and the rest with GetField.
        /// </summary>
        override protected void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
            base.FillFromRawImpl(rawConvertor, raw);
            GetDateField(rawConvertor, raw, DtoClassesIds.ESMSummary_startDate, out this.startDate);
            GetDateField(rawConvertor, raw, DtoClassesIds.ESMSummary_endDate, out this.endDate);
            GetField(rawConvertor, raw, DtoClassesIds.ESMSummary_groupIds, out this.groupIds);
            GetDateField(rawConvertor, raw, DtoClassesIds.ESMSummary_startAfter, out this.startAfter);
            GetDateField(rawConvertor, raw, DtoClassesIds.ESMSummary_finishBefore, out this.finishBefore);
            GetField(rawConvertor, raw, DtoClassesIds.ESMSummary_isBudget, out this.isBudget);
            GetField(rawConvertor, raw, DtoClassesIds.ESMSummary_teamsInfo, out this.teamsInfo);
        }
        
        /// <summary>
        /// Seven comma-led pairs in declaration order. It does not call base.AddFieldsToJSON,
        /// unlike ESMMilestone.
        /// </summary>
        override protected void AddFieldsToJSON(StringBuilder _str_) {
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"startDate\" : "), this.startDate);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"endDate\" : "), this.endDate);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groupIds\" : "), this.groupIds);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"startAfter\" : "), this.startAfter);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"finishBefore\" : "), this.finishBefore);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isBudget\" : "), this.isBudget);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"teamsInfo\" : "), this.teamsInfo);
        }		
		
		/// <summary>
		/// Returns the descriptor for ESMSummary.
		/// </summary>
		override protected DomainType GetDomainType() { return DomainType; }    
    }
}

namespace DomainExternalDataSourceRepositoryNS.DTO {
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Text;
    using global::System.Linq;
    using global::System.Reflection;
    using global::System.Threading;
    using global::System.Runtime.InteropServices;
    using global::System.Collections.Concurrent;
    using global::DomainDTO;
    using global::Evsalin.Domain;
    using global::Evsalin.Domain.Storage;
    using global::Evsalin.Domain.Object;
    using global::Evsalin.Serializable;
    using global::Evsalin.Services;
    using global::Evsalin.Customization;
    using global::Evsalin.Authorization;
    using Evsalin.Utils.Primitives;
    
    /// <summary>
    /// The change counterpart of ESMSummary. It wraps five of its properties in holder types and
    /// has no fields for isBudget or teamsInfo.
    /// </summary>
    public class ESMSummaryChange : ESMStepChange {
        public static readonly DomainType DomainType = new DomainType(typeof(ESMSummaryChange), "ESMSummaryChange", () => new ESMSummaryChange(), ClassKind.Regular);
        
        public DateHolder startDate;
        public DateHolder endDate;
        /// <summary>
        /// Typed IntegersHolder, while ESMSummary.groupIds is a collection of strings.
        /// </summary>
        public IntegersHolder groupIds;
        public DateHolder startAfter;
        public DateHolder finishBefore;

        public ESMSummaryChange() : base() {
        }
        
        /// <summary>
        /// All five holders, including the date holders, go through the general AddField after the
        /// base change fields.
        /// </summary>
        override protected void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.ESMSummaryChange_startDate, this.startDate);
            AddField(rawConvertor, raw, DtoClassesIds.ESMSummaryChange_endDate, this.endDate);
            AddField(rawConvertor, raw, DtoClassesIds.ESMSummaryChange_groupIds, this.groupIds);
            AddField(rawConvertor, raw, DtoClassesIds.ESMSummaryChange_startAfter, this.startAfter);
            AddField(rawConvertor, raw, DtoClassesIds.ESMSummaryChange_finishBefore, this.finishBefore);
        }

        /// <summary>
        /// Mirrors ToRawImpl key for key. Adding a field means adding it here, in ToRawImpl and in
        /// DtoClassesIds.
        /// </summary>
        override protected void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.ESMSummaryChange_startDate, out this.startDate);
            GetField(rawConvertor, raw, DtoClassesIds.ESMSummaryChange_endDate, out this.endDate);
            GetField(rawConvertor, raw, DtoClassesIds.ESMSummaryChange_groupIds, out this.groupIds);
            GetField(rawConvertor, raw, DtoClassesIds.ESMSummaryChange_startAfter, out this.startAfter);
            GetField(rawConvertor, raw, DtoClassesIds.ESMSummaryChange_finishBefore, out this.finishBefore);
        }
        
        /// <summary>
        /// Five pairs, with no call to the base override.
        /// </summary>
        override protected void AddFieldsToJSON(StringBuilder _str_) {
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"startDate\" : "), this.startDate);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"endDate\" : "), this.endDate);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groupIds\" : "), this.groupIds);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"startAfter\" : "), this.startAfter);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"finishBefore\" : "), this.finishBefore);
        }		
		
		/// <summary>
		/// Returns the descriptor for ESMSummaryChange.
		/// </summary>
		override protected DomainType GetDomainType() { return DomainType; }    
    }
}

namespace DomainExternalDataSourceRepositoryNS.DTO {
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Text;
    using global::System.Linq;
    using global::System.Reflection;
    using global::System.Threading;
    using global::System.Runtime.InteropServices;
    using global::System.Collections.Concurrent;
    using global::DomainDTO;
    using global::Evsalin.Domain;
    using global::Evsalin.Domain.Storage;
    using global::Evsalin.Domain.Object;
    using global::Evsalin.Serializable;
    using global::Evsalin.Services;
    using global::Evsalin.Customization;
    using global::Evsalin.Authorization;
    using Evsalin.Utils.Primitives;
    
    /// <summary>
    /// An ESMStep for a task: cost, a readiness flag, assignments, actual and constraint dates,
    /// budget data and a team name.
    /// </summary>
    public class ESMTask : ESMStep {
        public static readonly DomainType DomainType = new DomainType(typeof(ESMTask), "ESMTask", () => new ESMTask(), ClassKind.Regular);
        
        /// <summary>
        /// A double that defaults to 0.0. ESMTaskChange carries no counterpart for it.
        /// </summary>
        public System.Double taskCost;
        public System.Boolean readyToStartByPM;
        public DomainCollection<ESMAssignment> assignments;
        /// <summary>
        /// actualStart and actualFinished are written and read with the general AddField/GetField,
        /// while startAfter and finishBefore use the date helpers. A change to either pair must
        /// keep both sides matched.
        /// </summary>
        public System.DateTime actualStart;
        public System.DateTime actualFinished;
        public System.DateTime startAfter;
        public System.DateTime finishBefore;
        public ESMBudgetInfo budgetInfo;
        public System.Boolean isBudget;
        /// <summary>
        /// A string here, while ESMTaskChange refers to the team through teamId, an IntegerHolder.
        /// </summary>
        public System.String team;

        public ESMTask() : base() {
        }
        
        /// <summary>
        /// Base step fields first, then the ten task fields in declaration order under ESMTask ids.
        /// </summary>
        override protected void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.ESMTask_taskCost, this.taskCost);
            AddField(rawConvertor, raw, DtoClassesIds.ESMTask_readyToStartByPM, this.readyToStartByPM);
            AddField(rawConvertor, raw, DtoClassesIds.ESMTask_assignments, this.assignments);
            AddField(rawConvertor, raw, DtoClassesIds.ESMTask_actualStart, this.actualStart);
            AddField(rawConvertor, raw, DtoClassesIds.ESMTask_actualFinished, this.actualFinished);
            AddDateField(rawConvertor, raw, DtoClassesIds.ESMTask_startAfter, this.startAfter);
            AddDateField(rawConvertor, raw, DtoClassesIds.ESMTask_finishBefore, this.finishBefore);
            AddField(rawConvertor, raw, DtoClassesIds.ESMTask_budgetInfo, this.budgetInfo);
            AddField(rawConvertor, raw, DtoClassesIds.ESMTask_isBudget, this.isBudget);
            AddField(rawConvertor, raw, DtoClassesIds.ESMTask_team, this.team);
        }

        /// <summary>
        /// Reads the ten fields in the same order as ToRawImpl, using GetDateField only for
        /// startAfter and finishBefore.
        /// </summary>
        override protected void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.ESMTask_taskCost, out this.taskCost);
            GetField(rawConvertor, raw, DtoClassesIds.ESMTask_readyToStartByPM, out this.readyToStartByPM);
            GetField(rawConvertor, raw, DtoClassesIds.ESMTask_assignments, out this.assignments);
            GetField(rawConvertor, raw, DtoClassesIds.ESMTask_actualStart, out this.actualStart);
            GetField(rawConvertor, raw, DtoClassesIds.ESMTask_actualFinished, out this.actualFinished);
            GetDateField(rawConvertor, raw, DtoClassesIds.ESMTask_startAfter, out this.startAfter);
            GetDateField(rawConvertor, raw, DtoClassesIds.ESMTask_finishBefore, out this.finishBefore);
            GetField(rawConvertor, raw, DtoClassesIds.ESMTask_budgetInfo, out this.budgetInfo);
            GetField(rawConvertor, raw, DtoClassesIds.ESMTask_isBudget, out this.isBudget);
            GetField(rawConvertor, raw, DtoClassesIds.ESMTask_team, out this.team);
        }
        
        /// <summary>
        /// Ten comma-led pairs, with no call to base.AddFieldsToJSON.
        /// </summary>
        override protected void AddFieldsToJSON(StringBuilder _str_) {
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"taskCost\" : "), this.taskCost);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"readyToStartByPM\" : "), this.readyToStartByPM);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"assignments\" : "), this.assignments);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"actualStart\" : "), this.actualStart);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"actualFinished\" : "), this.actualFinished);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"startAfter\" : "), this.startAfter);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"finishBefore\" : "), this.finishBefore);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"budgetInfo\" : "), this.budgetInfo);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isBudget\" : "), this.isBudget);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"team\" : "), this.team);
        }		
		
		/// <summary>
		/// Returns the descriptor for ESMTask.
		/// </summary>
		override protected DomainType GetDomainType() { return DomainType; }    
    }
}

namespace DomainExternalDataSourceRepositoryNS.DTO {
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Text;
    using global::System.Linq;
    using global::System.Reflection;
    using global::System.Threading;
    using global::System.Runtime.InteropServices;
    using global::System.Collections.Concurrent;
    using global::DomainDTO;
    using global::Evsalin.Domain;
    using global::Evsalin.Domain.Storage;
    using global::Evsalin.Domain.Object;
    using global::Evsalin.Serializable;
    using global::Evsalin.Services;
    using global::Evsalin.Customization;
    using global::Evsalin.Authorization;
    using Evsalin.Utils.Primitives;
    
    /// <summary>
    /// The change counterpart of ESMTask. It has eight holder fields and no counterparts for
    /// taskCost or budgetInfo, and it refers to the team through teamId.
    /// </summary>
    public class ESMTaskChange : ESMStepChange {
        public static readonly DomainType DomainType = new DomainType(typeof(ESMTaskChange), "ESMTaskChange", () => new ESMTaskChange(), ClassKind.Regular);
        
        public BooleanHolder readyToStartByPM;
        /// <summary>
        /// An ESMAssignmentsHolder, while ESMTask keeps assignments as a DomainCollection of
        /// ESMAssignment.
        /// </summary>
        public ESMAssignmentsHolder assignments;
        public DateHolder actualStart;
        public DateHolder actualFinished;
        public DateHolder startAfter;
        public DateHolder finishBefore;
        public BooleanHolder isBudget;
        /// <summary>
        /// An IntegerHolder, while ESMTask.team is a string.
        /// </summary>
        public IntegerHolder teamId;

        public ESMTaskChange() : base() {
        }
        
        /// <summary>
        /// All eight holders are written with the general AddField after the base change fields.
        /// Date holders get no date-specific helper.
        /// </summary>
        override protected void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.ESMTaskChange_readyToStartByPM, this.readyToStartByPM);
            AddField(rawConvertor, raw, DtoClassesIds.ESMTaskChange_assignments, this.assignments);
            AddField(rawConvertor, raw, DtoClassesIds.ESMTaskChange_actualStart, this.actualStart);
            AddField(rawConvertor, raw, DtoClassesIds.ESMTaskChange_actualFinished, this.actualFinished);
            AddField(rawConvertor, raw, DtoClassesIds.ESMTaskChange_startAfter, this.startAfter);
            AddField(rawConvertor, raw, DtoClassesIds.ESMTaskChange_finishBefore, this.finishBefore);
            AddField(rawConvertor, raw, DtoClassesIds.ESMTaskChange_isBudget, this.isBudget);
            AddField(rawConvertor, raw, DtoClassesIds.ESMTaskChange_teamId, this.teamId);
        }

        /// <summary>
        /// Reads the eight holders back in the write order under the same ESMTaskChange keys.
        /// </summary>
        override protected void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.ESMTaskChange_readyToStartByPM, out this.readyToStartByPM);
            GetField(rawConvertor, raw, DtoClassesIds.ESMTaskChange_assignments, out this.assignments);
            GetField(rawConvertor, raw, DtoClassesIds.ESMTaskChange_actualStart, out this.actualStart);
            GetField(rawConvertor, raw, DtoClassesIds.ESMTaskChange_actualFinished, out this.actualFinished);
            GetField(rawConvertor, raw, DtoClassesIds.ESMTaskChange_startAfter, out this.startAfter);
            GetField(rawConvertor, raw, DtoClassesIds.ESMTaskChange_finishBefore, out this.finishBefore);
            GetField(rawConvertor, raw, DtoClassesIds.ESMTaskChange_isBudget, out this.isBudget);
            GetField(rawConvertor, raw, DtoClassesIds.ESMTaskChange_teamId, out this.teamId);
        }
        
        /// <summary>
        /// Eight pairs named after the fields, with no call to the base override.
        /// </summary>
        override protected void AddFieldsToJSON(StringBuilder _str_) {
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"readyToStartByPM\" : "), this.readyToStartByPM);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"assignments\" : "), this.assignments);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"actualStart\" : "), this.actualStart);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"actualFinished\" : "), this.actualFinished);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"startAfter\" : "), this.startAfter);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"finishBefore\" : "), this.finishBefore);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isBudget\" : "), this.isBudget);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"teamId\" : "), this.teamId);
        }		
		
		/// <summary>
		/// Returns the descriptor for ESMTaskChange.
		/// </summary>
		override protected DomainType GetDomainType() { return DomainType; }    
    }
}
