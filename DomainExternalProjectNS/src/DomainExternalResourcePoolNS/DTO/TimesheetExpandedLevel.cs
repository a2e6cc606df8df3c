/*
 * Holds an expand-level setting: a flag, an enum level and an int summary level. It moves them
 * through the raw and JSON hooks in a fixed order, base-class fields first in both raw directions.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;
using System.Linq;
using System.Text;

namespace DomainExternalResourcePoolNS.DTO
{
    public class TimesheetExpandedLevel : DomainScalarDTO
    {
        /// <summary>
        /// This flag travels beside level and summaryLevel. All three are written, read and printed
        /// whatever its value, so it does not decide which fields are present.
        /// </summary>
        public bool hasValue;
        public TimesheetNodeExpandLevel level;
        /// <summary>
        /// A plain int with no bounds check, so negative or very large values pass through
        /// unchanged.
        /// </summary>
        public int summaryLevel;


        public TimesheetExpandedLevel()
        {
        }

        /// <summary>
        /// Order is base fields, then hasValue, then level through the enum helper, then
        /// summaryLevel. FillFromRawImpl reads in the same order with the matching Get helpers.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetExpandedLevel_hasValue, hasValue);
            AddEnumField<TRaw, TimesheetNodeExpandLevel>(rawConvertor, raw, DtoClassesIds.TimesheetExpandedLevel_level, level);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetExpandedLevel_summaryLevel, summaryLevel);

        }


        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetExpandedLevel_hasValue,  out hasValue);
            GetEnumField<TRaw, TimesheetNodeExpandLevel>(rawConvertor, raw, DtoClassesIds.TimesheetExpandedLevel_level,  out level);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetExpandedLevel_summaryLevel,  out summaryLevel);

        }

        /// <summary>
        /// Prints the three pairs in field order, each starting with ", ".
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"hasValue\" : "), hasValue);
            Utils.AppendJSONStringValue<TimesheetNodeExpandLevel>(_str_.Append(", ").Append("\"level\" : "), level);
            Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"summaryLevel\" : "), summaryLevel);

        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// The factory lambda gives hasValue false, summaryLevel 0 and the zero-valued level.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(TimesheetExpandedLevel), "TimesheetExpandedLevel", () => { return new TimesheetExpandedLevel(); }, -2 );
    }    
}
