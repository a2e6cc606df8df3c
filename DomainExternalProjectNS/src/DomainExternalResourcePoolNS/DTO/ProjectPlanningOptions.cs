/*
 * Holds a single double and moves it to and from the raw form and JSON through the same override
 * hooks as the other DTOs here, with base-class fields handled first in each raw direction.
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
    public class ProjectPlanningOptions : DomainScalarDTO
    {
        /// <summary>
        /// No range is enforced. Any double, including NaN or an infinity, is stored and handed to
        /// the convertor and the JSON writer unchanged.
        /// </summary>
        public Double priorityImportance;


        public ProjectPlanningOptions()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningOptions_priorityImportance, priorityImportance);

        }


        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectPlanningOptions_priorityImportance,  out priorityImportance);

        }

        /// <summary>
        /// Writes one pair that starts with ", ", so it must follow earlier text in the builder.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue<Double>(_str_.Append(", ").Append("\"priorityImportance\" : "), priorityImportance);

        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// The factory lambda yields an instance whose priorityImportance is 0.0.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(ProjectPlanningOptions), "ProjectPlanningOptions", () => { return new ProjectPlanningOptions(); }, -2 );
    }    
}
