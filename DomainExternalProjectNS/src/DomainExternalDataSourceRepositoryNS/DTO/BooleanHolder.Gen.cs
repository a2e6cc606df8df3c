/*
 * Wraps a single bool so it can go through the same raw conversion and JSON-style output as the
 * other DTOs. The value is written and read under one DtoClassesIds key after the base class step.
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
    * BooleanHolder Class
    *
    * Assumptions:
    *		- single threaded
    *******************************************************/
    public class BooleanHolder : DomainScalarDTO
    {
        // Constructor		

        public BooleanHolder()
        {
        }

        // Properties

        public bool value; 
        // Implementation of abstract methods

        protected override void ToRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);

            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.BooleanHolder_value, value);
        }

        protected override void FillFromRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);

            // Because value is an out argument, whatever it held before filling is overwritten.
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.BooleanHolder_value, out value);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_) {
            // Writes ", "value" : " followed by the text AppendJSONStringValue<bool> gives for
            // true or false.
            DomainDTO.Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"value\" : "), value);
        }

        // Type and TypeManagement 
        
        public static readonly DomainType DomainType = new DomainType(typeof(BooleanHolder), "BooleanHolder", () => { return new BooleanHolder(); }, -2);
        protected override DomainType GetDomainType()
        { 
            return DomainType;
        }
        
    } // end of BooleanHolder class

} // end of package
