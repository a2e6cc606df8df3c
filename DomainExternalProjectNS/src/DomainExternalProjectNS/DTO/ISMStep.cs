/*
 * Carries one step record as a flat set of public fields and moves it between three forms.
 * ToRawImpl writes each field into a raw object through an IRawConvertor. FillFromRawImpl reads
 * the same fields back, in the same order and under the same DtoClassesIds keys. AddFieldsToJSON
 * appends them as JSON key/value text to a StringBuilder. Each of the three calls its base first,
 * so inherited fields come before these, and the static DomainType links the class to its name and
 * a factory that builds blank instances.
 */
using DomainDTO;
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Message;
using System.Text;
namespace DomainExternalProjectNS.DTO
{
    /// <summary>
    /// Adding or renaming a field means touching four places together: the field list, ToRawImpl,
    /// FillFromRawImpl and AddFieldsToJSON, each with its own DtoClassesIds key. A field left out
    /// of one conversion method is simply not carried in that direction, and nothing here reports
    /// it.
    /// </summary>
    public class ISMStep : Evsalin.Domain.DTO.DomainScalarDTO
    {
        /// <summary>
        /// Created once when the class is first used and shared by every instance. The lambda is
        /// the factory that yields a blank ISMStep, so it depends on the public parameterless
        /// constructor below.
        /// </summary>
        static public readonly DomainType DomainType = new DomainType(
                typeof(ISMStep),
                "ISMStep",
                () => new ISMStep(),
                -2);
        public int id;
        public string hid;
        public string name;
        public int summaryId;
        public string status;
        public string hyperlink;
        public string remark1;
        public string remark2;
        public string remark3;
        public string skills;
        public string notes;
        /// <summary>
        /// The collections and the map start out null, because the constructor creates none of
        /// them. They stay null until FillFromRawImpl or a caller assigns them.
        /// </summary>
        public DomainCollection<string> tags;
        /// <summary>
        /// Each entry is an ISMStepComment, the DTO defined alongside this one, so a step carries
        /// its comment objects inside itself.
        /// </summary>
        public DomainCollection<ISMStepComment> comments;
        public DomainCollection<int> phaseIds;
        public int budgetStepId;
        public DomainCollection<int> attributes;
        public string bookingId;
        /// <summary>
        /// Written and read as a field of its own next to bookingId. Nothing in this class sets it
        /// from bookingId or checks the two against each other, so callers keep them consistent.
        /// </summary>
        public bool hasBookingId;
        public DomainCollection<int> predecessors;
        public int calendarId;
        /// <summary>
        /// Same pairing as hasBookingId: calendarId and this flag are carried independently.
        /// </summary>
        public bool hasCalendarId;
        public double priority;
        public DomainMap<int, ValueHolder> customFields;

        /// <summary>
        /// The DomainType factory calls this to get a blank object. All fields keep their language
        /// defaults (0, false, null) until filled.
        /// </summary>
        public ISMStep()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor,
                TRaw raw)
        {
            // Base fields are written first, and FillFromRawImpl calls its base at the same point,
            // so the read side walks the fields in the same order as the write side.
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            // Each field goes in under its own DtoClassesIds key. FillFromRawImpl must use the
            // identical key for the value to land back in the same field.
            AddField(rawConvertor, raw, DtoClassesIds.ISMStep_id, id);
            AddField(rawConvertor, raw, DtoClassesIds.ISMStep_hid, hid);
            AddField(rawConvertor, raw, DtoClassesIds.ISMStep_name, name);
            AddField(rawConvertor, raw, DtoClassesIds.ISMStep_summaryId, summaryId);
            AddField(rawConvertor, raw, DtoClassesIds.ISMStep_status, status);
            AddField(rawConvertor, raw, DtoClassesIds.ISMStep_hyperlink, hyperlink);
            AddField(rawConvertor, raw, DtoClassesIds.ISMStep_remark1, remark1);
            AddField(rawConvertor, raw, DtoClassesIds.ISMStep_remark2, remark2);
            AddField(rawConvertor, raw, DtoClassesIds.ISMStep_remark3, remark3);
            AddField(rawConvertor, raw, DtoClassesIds.ISMStep_skills, skills);
            AddField(rawConvertor, raw, DtoClassesIds.ISMStep_notes, notes);
            AddField(rawConvertor, raw, DtoClassesIds.ISMStep_tags, tags);
            AddField(rawConvertor, raw, DtoClassesIds.ISMStep_comments, comments);
            AddField(rawConvertor, raw, DtoClassesIds.ISMStep_phaseIds, phaseIds);
            AddField(rawConvertor, raw, DtoClassesIds.ISMStep_budgetStepId, budgetStepId);
            AddField(rawConvertor, raw, DtoClassesIds.ISMStep_attributes, attributes);
            AddField(rawConvertor, raw, DtoClassesIds.ISMStep_bookingId, bookingId);
            AddField(rawConvertor, raw, DtoClassesIds.ISMStep_hasBookingId, hasBookingId);
            AddField(rawConvertor, raw, DtoClassesIds.ISMStep_predecessors, predecessors);
            AddField(rawConvertor, raw, DtoClassesIds.ISMStep_calendarId, calendarId);
            AddField(rawConvertor, raw, DtoClassesIds.ISMStep_hasCalendarId, hasCalendarId);
            AddField(rawConvertor, raw, DtoClassesIds.ISMStep_priority, priority);
            AddField(rawConvertor, raw, DtoClassesIds.ISMStep_customFields, customFields);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor,
                TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            // Every out argument is assigned by GetField, so this overwrites all listed fields,
            // including any a caller set before the call.
            GetField(rawConvertor, raw, DtoClassesIds.ISMStep_id, out id);
            GetField(rawConvertor, raw, DtoClassesIds.ISMStep_hid, out hid);
            GetField(rawConvertor, raw, DtoClassesIds.ISMStep_name, out name);
            GetField(rawConvertor, raw, DtoClassesIds.ISMStep_summaryId, out summaryId);
            GetField(rawConvertor, raw, DtoClassesIds.ISMStep_status, out status);
            GetField(rawConvertor, raw, DtoClassesIds.ISMStep_hyperlink, out hyperlink);
            GetField(rawConvertor, raw, DtoClassesIds.ISMStep_remark1, out remark1);
            GetField(rawConvertor, raw, DtoClassesIds.ISMStep_remark2, out remark2);
            GetField(rawConvertor, raw, DtoClassesIds.ISMStep_remark3, out remark3);
            GetField(rawConvertor, raw, DtoClassesIds.ISMStep_skills, out skills);
            GetField(rawConvertor, raw, DtoClassesIds.ISMStep_notes, out notes);
            GetField(rawConvertor, raw, DtoClassesIds.ISMStep_tags, out tags);
            GetField(rawConvertor, raw, DtoClassesIds.ISMStep_comments, out comments);
            GetField(rawConvertor, raw, DtoClassesIds.ISMStep_phaseIds, out phaseIds);
            GetField(rawConvertor, raw, DtoClassesIds.ISMStep_budgetStepId, out budgetStepId);
            GetField(rawConvertor, raw, DtoClassesIds.ISMStep_attributes, out attributes);
            GetField(rawConvertor, raw, DtoClassesIds.ISMStep_bookingId, out bookingId);
            GetField(rawConvertor, raw, DtoClassesIds.ISMStep_hasBookingId, out hasBookingId);
            GetField(rawConvertor, raw, DtoClassesIds.ISMStep_predecessors, out predecessors);
            GetField(rawConvertor, raw, DtoClassesIds.ISMStep_calendarId, out calendarId);
            GetField(rawConvertor, raw, DtoClassesIds.ISMStep_hasCalendarId, out hasCalendarId);
            GetField(rawConvertor, raw, DtoClassesIds.ISMStep_priority, out priority);
            GetField(rawConvertor, raw, DtoClassesIds.ISMStep_customFields, out customFields);
        }

        /// <summary>
        /// Only appends. It writes no opening or closing brace, and every entry starts with ", ",
        /// so this text has to follow content already in the builder. For id = 7 the first call
        /// adds , "id" :  and then whatever AppendJSONStringValue writes for 7.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"id\" : "), id);
            // Strings are passed without an explicit type argument, while numbers, flags,
            // collections and the map name theirs.
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"hid\" : "), hid);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
            Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"summaryId\" : "), summaryId);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"status\" : "), status);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"hyperlink\" : "), hyperlink);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"remark1\" : "), remark1);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"remark2\" : "), remark2);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"remark3\" : "), remark3);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"skills\" : "), skills);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"notes\" : "), notes);
            Utils.AppendJSONStringValue<DomainCollection<string>>(_str_.Append(", ").Append("\"tags\" : "), tags);
            Utils.AppendJSONStringValue<DomainCollection<ISMStepComment>>(_str_.Append(", ").Append("\"comments\" : "), comments);
            Utils.AppendJSONStringValue<DomainCollection<int>>(_str_.Append(", ").Append("\"phaseIds\" : "), phaseIds);
            Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"budgetStepId\" : "), budgetStepId);
            Utils.AppendJSONStringValue<DomainCollection<int>>(_str_.Append(", ").Append("\"attributes\" : "), attributes);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"bookingId\" : "), bookingId);
            Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"hasBookingId\" : "), hasBookingId);
            Utils.AppendJSONStringValue<DomainCollection<int>>(_str_.Append(", ").Append("\"predecessors\" : "), predecessors);
            Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"calendarId\" : "), calendarId);
            Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"hasCalendarId\" : "), hasCalendarId);
            Utils.AppendJSONStringValue<double>(_str_.Append(", ").Append("\"priority\" : "), priority);
            Utils.AppendJSONStringValue<DomainMap<int, ValueHolder>>(_str_.Append(", ").Append("\"customFields\" : "), customFields);
        }

        /// <summary>
        /// Returns the static descriptor, so every ISMStep instance reports the same DomainType
        /// object.
        /// </summary>
        protected override DomainType GetDomainType() {
            return DomainType;
        }
    }
}
