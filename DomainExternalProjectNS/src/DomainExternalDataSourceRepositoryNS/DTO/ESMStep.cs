/*
 * Defines data-transfer classes for steps, step links and comments, step changes and teams, each
 * derived from DomainScalarDTO. Each class registers a static DomainType holding its Type, a name
 * string and a factory lambda that builds an empty instance, and hands that object back from
 * GetDomainType. ToRawImpl and FillFromRawImpl move every field to and from a raw form through an
 * IRawConvertor, always calling the base class first and keying each field by a DtoClassesIds
 * constant. AddFieldsToJSON appends the same fields as name/value text. The classes nest: ESMStep
 * holds ESMStepLink and ESMStepComment collections, ESMStepChange holds an ESMStepLinksHolder, and
 * ESMTeamsOverview holds ESMTeamAndPercentage entries.
 */
using System;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;
using System.Linq;
using System.Text;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
    /// <summary>
    /// Full record of a step, made of plain strings, string collections, nested link and comment
    /// DTOs and one double. Adding or renaming a field means changing five places together: the
    /// field itself, ToRawImpl, FillFromRawImpl, AddFieldsToJSON, and a matching DtoClassesIds
    /// constant. If any one of them is left out, that field drops out of the raw round trip or the
    /// JSON.
    /// </summary>
    public class ESMStep : Evsalin.Domain.DTO.DomainScalarDTO
    {
        /// <summary>
        /// Registration for this type: the Type object, the name "ESMStep", and a factory lambda
        /// that calls the parameterless constructor, so that constructor has to stay. The trailing
        /// -2 is passed as it stands.
        /// </summary>
        public static readonly Evsalin.Domain.DomainType DomainType = 
            new Evsalin.Domain.DomainType(	typeof(ESMStep),	"ESMStep",	
                () => new ESMStep(), -2);

        public  string id;
        public  string hid;
        public  string name;
        /// <summary>
        /// Declared as System.String, which is the same type as string. In ESMStepChange the field
        /// with the same name is an IntegerHolder instead, so values do not carry across by type.
        /// </summary>
        public  System.String summaryId;
        /// <summary>
        /// Nested ESMStepLink DTOs. The whole collection is passed to AddField and GetField as a
        /// single field under one key.
        /// </summary>
        public  DomainCollection<ESMStepLink> stepLinks;
        public  string status;
        public  string hyperlink;
        public  string remark1;
        public  string remark2;
        public  string remark3;
        public  string skills;
        public  string notes;
        /// <summary>
        /// tags and phaseIds hold plain strings, while stepLinks and comments hold nested DTOs.
        /// </summary>
        public  DomainCollection<string> tags;
        public  DomainCollection<ESMStepComment> comments;
        public  DomainCollection<string> phaseIds;
        public  string bookingId;
        public  string attributes;
        public  string locationAttribute;
        public  string nts_ts;
        /// <summary>
        /// The only numeric field of ESMStep. As a double it is never null and starts at 0 on a
        /// fresh instance, so an unset priority can't be told apart from a real 0.
        /// </summary>
        public  double priority;

        /// <summary>
        /// Empty constructor used by the DomainType factory. Every reference field starts null and
        /// priority starts at 0 until FillFromRawImpl or the caller assigns them.
        /// </summary>
        public ESMStep()
        {
        }

        /// <summary>
        /// Writes this step into raw through the convertor. The base call runs first, so inherited
        /// fields go in before these. Each AddField pairs one DtoClassesIds key with one field, and
        /// these keys must match the ones FillFromRawImpl reads, or that field is lost in a round
        /// trip.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);

            // Fields go out in declaration order, and FillFromRawImpl reads them with the same
            // keys in the same order, which keeps the two lists easy to compare.
            AddField(rawConvertor, raw, DtoClassesIds.ESMStep_id, id);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStep_hid, hid);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStep_name, name);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStep_summaryId, summaryId);
            // The same AddField name serves strings, collections and the double. The compile-time
            // type of each field decides which AddField is bound here.
            AddField(rawConvertor, raw, DtoClassesIds.ESMStep_stepLinks, stepLinks);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStep_status, status);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStep_hyperlink, hyperlink);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStep_remark1, remark1);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStep_remark2, remark2);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStep_remark3, remark3);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStep_skills, skills);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStep_notes, notes);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStep_tags, tags);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStep_comments, comments);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStep_phaseIds, phaseIds);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStep_bookingId, bookingId);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStep_attributes, attributes);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStep_locationAttribute, locationAttribute);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStep_nts_ts, nts_ts);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStep_priority, priority);
        }

        /// <summary>
        /// Reverse of ToRawImpl: fills this instance from raw. Each GetField assigns its target
        /// through an out parameter, which C# requires the callee to set. Every field listed is
        /// therefore overwritten, including any value the caller set before.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            // Base fields are read first, in the same order ToRawImpl wrote them.
            base.FillFromRawImpl(rawConvertor, raw);

            GetField(rawConvertor, raw, DtoClassesIds.ESMStep_id, out id);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStep_hid, out hid);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStep_name, out name);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStep_summaryId, out summaryId);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStep_stepLinks, out stepLinks);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStep_status, out status);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStep_hyperlink, out hyperlink);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStep_remark1, out remark1);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStep_remark2, out remark2);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStep_remark3, out remark3);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStep_skills, out skills);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStep_notes, out notes);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStep_tags, out tags);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStep_comments, out comments);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStep_phaseIds, out phaseIds);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStep_bookingId, out bookingId);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStep_attributes, out attributes);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStep_locationAttribute, out locationAttribute);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStep_nts_ts, out nts_ts);
            // priority is a double, so this out target is a value type rather than a reference.
            GetField(rawConvertor, raw, DtoClassesIds.ESMStep_priority, out priority);
        }

        /// <summary>
        /// Appends each field as a quoted name, a colon and whatever Utils.AppendJSONStringValue
        /// writes for the value. Every entry starts with ", ", so this text only fits into JSON
        /// after something is already in the builder. Each Append returns the same builder, which
        /// is what lets the calls chain.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), id);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"hid\" : "), hid);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"summaryId\" : "), summaryId);
            // Collections, the double and the strings all go to the same AppendJSONStringValue
            // call name. How each type is rendered is left to that helper.
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"stepLinks\" : "), stepLinks);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"status\" : "), status);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"hyperlink\" : "), hyperlink);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"remark1\" : "), remark1);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"remark2\" : "), remark2);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"remark3\" : "), remark3);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"skills\" : "), skills);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"notes\" : "), notes);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"tags\" : "), tags);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"comments\" : "), comments);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"phaseIds\" : "), phaseIds);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"bookingId\" : "), bookingId);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"attributes\" : "), attributes);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"locationAttribute\" : "), locationAttribute);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"nts_ts\" : "), nts_ts);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"priority\" : "), priority);
        }

        /// <summary>
        /// Returns the shared static DomainType rather than building a new one, so every ESMStep
        /// instance reports the same registration object.
        /// </summary>
        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

    }

    /// <summary>
    /// Counterpart of ESMStep in which every field except id is a holder type rather than a plain
    /// value. Compared with ESMStep, it adds phases and budgetStepId and lacks comments,
    /// locationAttribute and nts_ts. It types summaryId, attributes and priority as IntegerHolder,
    /// IntegersHolder and DecimalHolder. Its keys are the ESMStepChange_ constants, so its raw form
    /// is separate from ESMStep's.
    /// </summary>
    public class ESMStepChange : Evsalin.Domain.DTO.DomainScalarDTO
    {
        /// <summary>
        /// Registration under the name "ESMStepChange", with its own factory lambda; -2 is passed
        /// as it stands, as in the other classes.
        /// </summary>
        public static readonly Evsalin.Domain.DomainType DomainType = 
            new Evsalin.Domain.DomainType(	typeof(ESMStepChange),	"ESMStepChange",	
                () => new ESMStepChange(), -2);

        /// <summary>
        /// id stays a plain string, while every other field is a holder object, so on a fresh
        /// instance all of them are null.
        /// </summary>
        public  string id;
        public  StringHolder hid;
        public  StringHolder name;
        public  IntegerHolder summaryId;
        /// <summary>
        /// Uses ESMStepLinksHolder, which carries two collections of string ids, instead of the
        /// ESMStepLink collection that ESMStep holds.
        /// </summary>
        public  ESMStepLinksHolder stepLinks;
        public  StringHolder status;
        public  StringHolder hyperlink;
        public  StringHolder remark1;
        public  StringHolder remark2;
        public  StringHolder remark3;
        public  StringHolder skills;
        public  StringHolder notes;
        public  StringsHolder tags;
        /// <summary>
        /// Named phases here, not phaseIds as in ESMStep, and written under ESMStepChange_phases
        /// and the JSON name "phases". The two classes therefore can't be matched by field name
        /// alone.
        /// </summary>
        public  IntegersHolder phases;
        public  IntegerHolder budgetStepId;
        public  StringHolder bookingId;
        public  IntegersHolder attributes;
        /// <summary>
        /// DecimalHolder, where ESMStep uses a plain double.
        /// </summary>
        public  DecimalHolder priority;

        public ESMStepChange()
        {
        }

        /// <summary>
        /// Same pattern as ESMStep.ToRawImpl: base first, then one AddField per field keyed by an
        /// ESMStepChange_ constant. Holder fields are passed as object references and are null
        /// unless assigned.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);

            AddField(rawConvertor, raw, DtoClassesIds.ESMStepChange_id, id);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStepChange_hid, hid);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStepChange_name, name);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStepChange_summaryId, summaryId);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStepChange_stepLinks, stepLinks);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStepChange_status, status);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStepChange_hyperlink, hyperlink);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStepChange_remark1, remark1);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStepChange_remark2, remark2);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStepChange_remark3, remark3);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStepChange_skills, skills);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStepChange_notes, notes);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStepChange_tags, tags);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStepChange_phases, phases);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStepChange_budgetStepId, budgetStepId);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStepChange_bookingId, bookingId);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStepChange_attributes, attributes);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStepChange_priority, priority);
        }

        /// <summary>
        /// Reads the same keys in the same order as ToRawImpl. Each out argument replaces the
        /// field, holder objects included.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);

            GetField(rawConvertor, raw, DtoClassesIds.ESMStepChange_id, out id);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStepChange_hid, out hid);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStepChange_name, out name);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStepChange_summaryId, out summaryId);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStepChange_stepLinks, out stepLinks);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStepChange_status, out status);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStepChange_hyperlink, out hyperlink);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStepChange_remark1, out remark1);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStepChange_remark2, out remark2);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStepChange_remark3, out remark3);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStepChange_skills, out skills);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStepChange_notes, out notes);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStepChange_tags, out tags);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStepChange_phases, out phases);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStepChange_budgetStepId, out budgetStepId);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStepChange_bookingId, out bookingId);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStepChange_attributes, out attributes);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStepChange_priority, out priority);
        }

        /// <summary>
        /// Same text shape as in ESMStep: each entry is prefixed with ", " and a quoted name, and
        /// the holders are passed to AppendJSONStringValue as they are.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), id);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"hid\" : "), hid);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"summaryId\" : "), summaryId);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"stepLinks\" : "), stepLinks);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"status\" : "), status);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"hyperlink\" : "), hyperlink);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"remark1\" : "), remark1);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"remark2\" : "), remark2);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"remark3\" : "), remark3);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"skills\" : "), skills);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"notes\" : "), notes);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"tags\" : "), tags);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"phases\" : "), phases);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"budgetStepId\" : "), budgetStepId);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"bookingId\" : "), bookingId);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"attributes\" : "), attributes);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"priority\" : "), priority);
        }

        /// <summary>
        /// Returns this class's static registration, shared by all ESMStepChange instances.
        /// </summary>
        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

    }

    /// <summary>
    /// One entry of ESMStep.comments. It mixes strings with two DateTime values and a bool, which
    /// are value types and so are never null.
    /// </summary>
    public class ESMStepComment : Evsalin.Domain.DTO.DomainScalarDTO
    {
        /// <summary>
        /// Registration under the name "ESMStepComment"; the factory lambda relies on the
        /// parameterless constructor.
        /// </summary>
        public static readonly Evsalin.Domain.DomainType DomainType = 
            new Evsalin.Domain.DomainType(	typeof(ESMStepComment),	"ESMStepComment",	
                () => new ESMStepComment(), -2);

        public  string id;
        public  string text;
        /// <summary>
        /// addedOn and editedOn default to DateTime.MinValue on a new instance, so an unset time
        /// looks like that value, not like a missing one.
        /// </summary>
        public  System.DateTime addedOn;
        public  System.DateTime editedOn;
        /// <summary>
        /// Defaults to false on a new instance.
        /// </summary>
        public  bool isImportant;
        public  string userId;
        public  string externalResourceName;
        public  string userUniqueId;

        public ESMStepComment()
        {
        }

        /// <summary>
        /// Base fields go first, then the eight comment fields. The DateTime and bool fields use
        /// the same AddField name as the strings.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);

            AddField(rawConvertor, raw, DtoClassesIds.ESMStepComment_id, id);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStepComment_text, text);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStepComment_addedOn, addedOn);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStepComment_editedOn, editedOn);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStepComment_isImportant, isImportant);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStepComment_userId, userId);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStepComment_externalResourceName, externalResourceName);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStepComment_userUniqueId, userUniqueId);
        }

        /// <summary>
        /// Mirror of ToRawImpl. The out arguments overwrite every field, including both DateTime
        /// values.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);

            GetField(rawConvertor, raw, DtoClassesIds.ESMStepComment_id, out id);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStepComment_text, out text);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStepComment_addedOn, out addedOn);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStepComment_editedOn, out editedOn);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStepComment_isImportant, out isImportant);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStepComment_userId, out userId);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStepComment_externalResourceName, out externalResourceName);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStepComment_userUniqueId, out userUniqueId);
        }

        /// <summary>
        /// Entries begin with ", " as in the other classes. The DateTime and bool values are passed
        /// straight to AppendJSONStringValue, which decides how they are written.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), id);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"text\" : "), text);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"addedOn\" : "), addedOn);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"editedOn\" : "), editedOn);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isImportant\" : "), isImportant);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"userId\" : "), userId);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"externalResourceName\" : "), externalResourceName);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"userUniqueId\" : "), userUniqueId);
        }

        /// <summary>
        /// Returns the static registration for ESMStepComment.
        /// </summary>
        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

    }
    /// <summary>
    /// Link from a step to another step, given by stepId, with an ESMLinkType. Its type field is
    /// the only enum in this document, and it goes through AddEnumField and GetEnumField rather
    /// than AddField and GetField.
    /// </summary>
    public class ESMStepLink : Evsalin.Domain.DTO.DomainScalarDTO
    {
        public static readonly Evsalin.Domain.DomainType DomainType = 
            new Evsalin.Domain.DomainType(	typeof(ESMStepLink),	"ESMStepLink",	
                () => new ESMStepLink(), -2);

        public  string stepId;
        /// <summary>
        /// An enum, so a new instance holds the value that corresponds to 0.
        /// </summary>
        public  ESMLinkType type;

        public ESMStepLink()
        {
        }

        /// <summary>
        /// Base first, then the string id and the enum.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);

            AddField(rawConvertor, raw, DtoClassesIds.ESMStepLink_stepId, stepId);
            // Written with AddEnumField and read back with GetEnumField in FillFromRawImpl. The
            // two calls must stay paired for the enum to round trip.
            AddEnumField(rawConvertor, raw, DtoClassesIds.ESMStepLink_type, type);
        }

        /// <summary>
        /// Reads stepId with GetField and type with GetEnumField, under the same keys ToRawImpl
        /// used.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);

            GetField(rawConvertor, raw, DtoClassesIds.ESMStepLink_stepId, out stepId);
            GetEnumField(rawConvertor, raw, DtoClassesIds.ESMStepLink_type, out type);
        }

        /// <summary>
        /// The JSON path has no enum-specific call: the enum goes to the same AppendJSONStringValue
        /// name as the string.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"stepId\" : "), stepId);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"type\" : "), type);
        }

        /// <summary>
        /// Returns the static registration for ESMStepLink.
        /// </summary>
        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

    }

    /// <summary>
    /// Link change set used by ESMStepChange.stepLinks: two string collections named newStepLinks
    /// and removed. Unlike ESMStepLink, its entries are bare strings with no link type.
    /// </summary>
    public class ESMStepLinksHolder : Evsalin.Domain.DTO.DomainScalarDTO
    {
        public static readonly Evsalin.Domain.DomainType DomainType = 
            new Evsalin.Domain.DomainType(	typeof(ESMStepLinksHolder),	"ESMStepLinksHolder",	
                () => new ESMStepLinksHolder(), -2);

        /// <summary>
        /// Both collections are null on a new instance until assigned or filled from raw.
        /// </summary>
        public  DomainCollection<string> newStepLinks;
        public  DomainCollection<string> removed;

        public ESMStepLinksHolder()
        {
        }

        /// <summary>
        /// Writes both collections under their own ESMStepLinksHolder_ keys after the base fields.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);

            AddField(rawConvertor, raw, DtoClassesIds.ESMStepLinksHolder_newStepLinks, newStepLinks);
            AddField(rawConvertor, raw, DtoClassesIds.ESMStepLinksHolder_removed, removed);
        }

        /// <summary>
        /// Reads both collections back, replacing any existing references.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);

            GetField(rawConvertor, raw, DtoClassesIds.ESMStepLinksHolder_newStepLinks, out newStepLinks);
            GetField(rawConvertor, raw, DtoClassesIds.ESMStepLinksHolder_removed, out removed);
        }

        /// <summary>
        /// Appends both collections as name/value entries, each starting with ", ".
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"newStepLinks\" : "), newStepLinks);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"removed\" : "), removed);
        }

        /// <summary>
        /// Returns the static registration for ESMStepLinksHolder.
        /// </summary>
        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

    }
    /// <summary>
    /// Minimal team record with an id and a name, both strings.
    /// </summary>
    public class ESMTeam : Evsalin.Domain.DTO.DomainScalarDTO
    {
        public static readonly Evsalin.Domain.DomainType DomainType = 
            new Evsalin.Domain.DomainType(	typeof(ESMTeam),	"ESMTeam",	
                () => new ESMTeam(), -2);

        public  string id;
        public  string name;

        public ESMTeam()
        {
        }

        /// <summary>
        /// Base fields, then id and name under ESMTeam_ keys.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);

            AddField(rawConvertor, raw, DtoClassesIds.ESMTeam_id, id);
            AddField(rawConvertor, raw, DtoClassesIds.ESMTeam_name, name);
        }

        /// <summary>
        /// Reads id and name back, mirroring ToRawImpl.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);

            GetField(rawConvertor, raw, DtoClassesIds.ESMTeam_id, out id);
            GetField(rawConvertor, raw, DtoClassesIds.ESMTeam_name, out name);
        }

        /// <summary>
        /// Two JSON entries, each prefixed with ", ".
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), id);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
        }

        /// <summary>
        /// Returns the static registration for ESMTeam.
        /// </summary>
        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

    }

    /// <summary>
    /// Pairs a teamId string with an int percentage. Nothing in this class checks the range of
    /// percentage, so any int, negative or above 100, is accepted.
    /// </summary>
    public class ESMTeamAndPercentage : Evsalin.Domain.DTO.DomainScalarDTO
    {
        public static readonly Evsalin.Domain.DomainType DomainType = 
            new Evsalin.Domain.DomainType(	typeof(ESMTeamAndPercentage),	"ESMTeamAndPercentage",	
                () => new ESMTeamAndPercentage(), -2);

        public  string teamId;
        /// <summary>
        /// An int, so it is 0 on a new instance and holds whole numbers only.
        /// </summary>
        public  int percentage;

        public ESMTeamAndPercentage()
        {
        }

        /// <summary>
        /// Base fields, then teamId and percentage. The int goes through the same AddField name as
        /// the string.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);

            AddField(rawConvertor, raw, DtoClassesIds.ESMTeamAndPercentage_teamId, teamId);
            AddField(rawConvertor, raw, DtoClassesIds.ESMTeamAndPercentage_percentage, percentage);
        }

        /// <summary>
        /// Reads teamId and percentage back, overwriting both fields.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);

            GetField(rawConvertor, raw, DtoClassesIds.ESMTeamAndPercentage_teamId, out teamId);
            GetField(rawConvertor, raw, DtoClassesIds.ESMTeamAndPercentage_percentage, out percentage);
        }

        /// <summary>
        /// Two entries; the int is passed to AppendJSONStringValue like the string.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"teamId\" : "), teamId);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"percentage\" : "), percentage);
        }

        /// <summary>
        /// Returns the static registration for ESMTeamAndPercentage.
        /// </summary>
        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

    }
    /// <summary>
    /// Wrapper around one collection of ESMTeamAndPercentage entries. Nothing here checks that the
    /// percentages add up to any total or that team ids are unique.
    /// </summary>
    public class ESMTeamsOverview : Evsalin.Domain.DTO.DomainScalarDTO
    {
        public static readonly Evsalin.Domain.DomainType DomainType = 
            new Evsalin.Domain.DomainType(	typeof(ESMTeamsOverview),	"ESMTeamsOverview",	
                () => new ESMTeamsOverview(), -2);

        /// <summary>
        /// Null on a new instance until assigned or filled from raw.
        /// </summary>
        public  DomainCollection<ESMTeamAndPercentage> teamsPercentage;

        public ESMTeamsOverview()
        {
        }

        /// <summary>
        /// Writes the whole collection as one field after the base fields.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);

            AddField(rawConvertor, raw, DtoClassesIds.ESMTeamsOverview_teamsPercentage, teamsPercentage);
        }

        /// <summary>
        /// Reads the collection back under the same key, replacing the field.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);

            GetField(rawConvertor, raw, DtoClassesIds.ESMTeamsOverview_teamsPercentage, out teamsPercentage);
        }

        /// <summary>
        /// A single JSON entry for the collection, prefixed with ", ".
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"teamsPercentage\" : "), teamsPercentage);
        }

        /// <summary>
        /// Returns the static registration for ESMTeamsOverview.
        /// </summary>
        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

    }
}
