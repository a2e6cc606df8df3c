/*
 * Carries a session user id and a team id, converts them to and from a raw form, and writes them
 * as JSON-style text. Both conversions call the base class first, then handle sessionUserId before
 * teamId, each under its own DtoClassesIds key.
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
    * BaseAPIRequest Class
    *
    * Assumptions:
    *		- single threaded
    *******************************************************/
    public class BaseAPIRequest : DomainScalarDTO
    {
        // Constructor		

        public BaseAPIRequest()
        {
        }

        // Properties

        public int sessionUserId; 
        /// <summary>
        /// A plain int, so an instance that was never filled holds 0 here. The converter and the
        /// JSON output write that 0 like any other value.
        /// </summary>
        public int teamId; 
        // Implementation of abstract methods

        protected override void ToRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);

            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.BaseAPIRequest_sessionUserId, sessionUserId);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.BaseAPIRequest_teamId, teamId);
        }

        protected override void FillFromRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);

            // Read in the same order ToRawImpl writes them, after the base class has filled its
            // part.
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.BaseAPIRequest_sessionUserId, out sessionUserId);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.BaseAPIRequest_teamId, out teamId);
        }

        /// <summary>
        /// For sessionUserId 12 and teamId 3, the builder gains ", "sessionUserId" : " and the text
        /// for 12, then ", "teamId" : " and the text for 3.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_) {
            DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"sessionUserId\" : "), sessionUserId);
            DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"teamId\" : "), teamId);
        }

        // Type and TypeManagement 
        
        public static readonly DomainType DomainType = new DomainType(typeof(BaseAPIRequest), "BaseAPIRequest", () => { return new BaseAPIRequest(); }, -2);
        protected override DomainType GetDomainType()
        { 
            return DomainType;
        }
        
    } // end of BaseAPIRequest class

} // end of package
