/*
 * Holds a collection of warning strings, moves it to and from a raw form through a converter, and
 * writes it as JSON-style text. The one field is handled after the base class step in both
 * directions, under the same DtoClassesIds key.
 */
using System;
using System.Text;

using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
    /****************************************************
    *
    * BaseAPIResponse Class
    *
    * Assumptions:
    *		- single threaded
    *******************************************************/
    public class BaseAPIResponse : DomainScalarDTO
    {
        // Constructor		

        public BaseAPIResponse()
        {
        }

        // Properties

        public DomainCollection<string> warnings; 
        // Implementation of abstract methods

        protected override void ToRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);

            // The collection type is given as the second type argument, so the converter is handed
            // a DomainCollection<string> as a whole rather than a scalar.
            AddField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.BaseAPIResponse_warnings, warnings);
        }

        protected override void FillFromRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);

            // Replaces the warnings reference with what GetField produces; any collection held
            // before the call is not merged into it.
            GetField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.BaseAPIResponse_warnings, out warnings);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_) {
            // Appends ", "warnings" : " and then whatever AppendJSONStringValue writes for the
            // whole collection.
            DomainDTO.Utils.AppendJSONStringValue<DomainCollection<string>>(_str_.Append(", ").Append("\"warnings\" : "), warnings);
        }

        // Type and TypeManagement 
        
        public static readonly DomainType DomainType = new DomainType(typeof(BaseAPIResponse), "BaseAPIResponse", () => { return new BaseAPIResponse(); }, -2);
        protected override DomainType GetDomainType()
        { 
            return DomainType;
        }
        
    } // end of BaseAPIResponse class

} // end of package
