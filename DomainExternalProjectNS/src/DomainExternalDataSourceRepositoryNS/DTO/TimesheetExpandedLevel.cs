/*
 * Describes an expand level for timesheet nodes: a hasValue flag, an enum level and an integer
 * summaryLevel. The three fields are written to and read from raw storage under matching
 * DtoClassesIds keys, with level using the enum helpers. AddFieldsToJSON emits all three whatever
 * hasValue holds.
 */
using System.Text;
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
using DomainDTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public class TimesheetExpandedLevel : DomainScalarDTO
    {
        public static readonly DomainType DomainType = new DomainType(typeof(TimesheetExpandedLevel), nameof(TimesheetExpandedLevel), () => new TimesheetExpandedLevel(),
                                                                      -2);

        /// <summary>
        /// Stored as a separate field. This class neither checks it nor clears level or
        /// summaryLevel based on it.
        /// </summary>
        public bool hasValue;
        
        public TimesheetNodeExpandLevel level;
        /// <summary>
        /// summaryLevel defaults to 0 on a new instance, and level defaults to the enum's zero
        /// value.
        /// </summary>
        public int summaryLevel;

        public TimesheetExpandedLevel()
        {
        }
        
        /// <summary>
        /// Calls the base first, then writes hasValue, level through AddEnumField, and
        /// summaryLevel.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetExpandedLevel_hasValue, hasValue);
            AddEnumField(rawConvertor, raw, DtoClassesIds.TimesheetExpandedLevel_level, level);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetExpandedLevel_summaryLevel, summaryLevel);
        }
        /// <summary>
        /// Reads the three fields back under the same keys. level must stay on GetEnumField to
        /// match the write side.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetExpandedLevel_hasValue, out hasValue);
            GetEnumField(rawConvertor, raw, DtoClassesIds.TimesheetExpandedLevel_level, out level);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetExpandedLevel_summaryLevel, out summaryLevel);
        }
        /// <summary>
        /// All three pairs are written even when hasValue is false, each prefixed with ", ".
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            _str_.Append(", ")
                 .Append("\"hasValue\" : ").AppendJSONStringValue(hasValue);
            _str_.Append(", ")
                 .Append("\"level\" : ").AppendJSONStringValue(level);
            _str_.Append(", ")
                 .Append("\"summaryLevel\" : ").AppendJSONStringValue(summaryLevel);
        }
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }

}
