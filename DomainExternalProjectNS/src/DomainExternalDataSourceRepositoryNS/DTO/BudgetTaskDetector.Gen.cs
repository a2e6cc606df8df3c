/*
 * Declares no fields of its own, so raw conversion only delegates to the base class and the JSON
 * method adds nothing. It still registers a DomainType with its name and a factory, so it can be
 * created and converted like the other DTOs.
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
    * BudgetTaskDetector Class
    *
    * Assumptions:
    *		- single threaded
    *******************************************************/
    public class BudgetTaskDetector : DomainScalarDTO
    {
        // Constructor		

        public BudgetTaskDetector()
        {
        }

        // Implementation of abstract methods

        protected override void ToRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            // Only the base class's part reaches the raw form.
            base.ToRawImpl<TRaw>(rawConvertor, raw);
        }

        protected override void FillFromRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
        }

        /// <summary>
        /// Empty because there are no fields; any JSON text for this type comes from outside this
        /// method.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_) {
        }

        // Type and TypeManagement 
        
        public static readonly DomainType DomainType = new DomainType(typeof(BudgetTaskDetector), "BudgetTaskDetector", () => { return new BudgetTaskDetector(); }, -2);
        protected override DomainType GetDomainType()
        { 
            return DomainType;
        }
        
    } // end of BudgetTaskDetector class

} // end of package
