/*
 * Describes one timed interval as a start DateTime and a collection of double values, serialized
 * through the base DTO machinery. ToRawImpl and FillFromRawImpl mirror each other, first deferring
 * to the base and then handling start and data. This type is the element type nested inside
 * ESMTimesheetData's timesheets map.
 */
using System;
using System.Text;
using Evsalin.Core;
using Evsalin.Domain;
using Evsalin.Domain.Query;
using Evsalin.Domain.BlockCategory;
using Evsalin.Domain.Storage;


using Evsalin.Algorithm;
using Evsalin.Domain.Compare;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Value;
using Evsalin.Domain.WorkCategory;
using Domain;
using DomainCoreProjectNS.DTOGeneration;


namespace DomainExternalProjectNS.DTO
{
    public class ESMTimesheetInterval : Evsalin.Domain.DTO.DomainScalarDTO
    {
        


    #region Fields


        /// <summary>
        /// A fresh instance has start at DateTime.MinValue and data null until it is filled.
        /// </summary>
        public DateTime start;
        public DomainCollection<double> data;

    #endregion

    #region Constructors

        public ESMTimesheetInterval() :
            base()
        {
            
        }


    #endregion


    #region Raw serialization and deserialization

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
                // start goes through AddDateField rather than AddField and is read back with
                // GetDateField to match; the collection uses the generic pair.
                AddDateField(rawConvertor, raw, DtoClassesIds.ESMTimesheetInterval_start, start);
                AddField(rawConvertor, raw, DtoClassesIds.ESMTimesheetInterval_data, data);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetDateField(rawConvertor, raw, DtoClassesIds.ESMTimesheetInterval_start, out start);
            GetField(rawConvertor, raw, DtoClassesIds.ESMTimesheetInterval_data, out data);
        }


    #endregion

    #region Json serialization

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // Each JSON entry begins with a comma and the field name, and the method writes no
            // braces, so its output follows text the caller has already appended.
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"start\" : ")), start);
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"data\" : ")), data);
        }

    #endregion


    #region dynamic type management

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }


        public new static readonly DomainType DomainType = new DomainType(typeof(DomainExternalProjectNS.DTO.ESMTimesheetInterval),
            "ESMTimesheetInterval", () => new DomainExternalProjectNS.DTO.ESMTimesheetInterval(), CoreDomainElementType.DTO);

    #endregion
    }
}
