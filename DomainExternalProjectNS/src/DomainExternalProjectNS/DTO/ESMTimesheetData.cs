/*
 * Carries a bucket number plus timesheets, kept in a string-keyed map whose values are further
 * string-keyed maps, each holding a collection of ESMTimesheetInterval DTOs. Raw conversion, JSON
 * output and type lookup all go through base-class overrides, and each override calls the base
 * first, then this class's fields in a fixed order.
 */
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
    public class ESMTimesheetData : Evsalin.Domain.DTO.DomainScalarDTO
    {
        


    #region Fields


        public int bucketId;
        public DomainMap<string, DomainMap<string, DomainCollection<ESMTimesheetInterval>>> timesheets;

    #endregion

    #region Constructors

        public ESMTimesheetData() :
            base()
        {
            
        }


    #endregion


    #region Raw serialization and deserialization

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
                AddField(rawConvertor, raw, DtoClassesIds.ESMTimesheetData_bucketId, bucketId);
                // The nested map is passed as a single field, so this method does no per-entry
                // work of its own.
                AddField(rawConvertor, raw, DtoClassesIds.ESMTimesheetData_timesheets, timesheets);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.ESMTimesheetData_bucketId, out bucketId);
            // timesheets ends up holding whatever GetField assigns for this id; the constructor
            // gives it no default, so before filling it is null.
            GetField(rawConvertor, raw, DtoClassesIds.ESMTimesheetData_timesheets, out timesheets);
        }


    #endregion

    #region Json serialization

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"bucketId\" : ")), bucketId);
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"timesheets\" : ")), timesheets);
        }

    #endregion


    #region dynamic type management

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }


        /// <summary>
        /// One shared descriptor, which GetDomainType returns for every instance.
        /// </summary>
        public new static readonly DomainType DomainType = new DomainType(typeof(DomainExternalProjectNS.DTO.ESMTimesheetData),
            "ESMTimesheetData", () => new DomainExternalProjectNS.DTO.ESMTimesheetData(), CoreDomainElementType.DTO);

    #endregion
    }
}
