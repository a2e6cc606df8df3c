/*
 * Wraps one double setting used for planning, stored as priorityImportance. The setting is written
 * to raw form and read back under one DtoClassesIds key, after the base step in each direction,
 * and appended to JSON as a single comma-prefixed entry. ProjectPlanningSummary nests an instance
 * of this class in its options field.
 */
using System.Text;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain.DTO;
using Evsalin.Domain;
using DomainDTO;

namespace DomainExternalProjectNS.DTO
{
    public class ProjectPlanningOptions : DomainScalarDTO
    {
        /// <summary>
        /// No range is enforced here; any double, including negatives and NaN, is written and read
        /// as is.
        /// </summary>
        public double priorityImportance;

        public ProjectPlanningOptions()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            // The single key must match the one in FillFromRawImpl for the value to come back.
            base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningOptions_priorityImportance, this.priorityImportance);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningOptions_priorityImportance, out this.priorityImportance);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue<double>(_str_.Append(", ").Append("\"priorityImportance\" : "), this.priorityImportance);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }

        public static readonly DomainType DomainType = new DomainType(typeof(ProjectPlanningOptions), "ProjectPlanningOptions", (() => new ProjectPlanningOptions()), -2);
    }
}
