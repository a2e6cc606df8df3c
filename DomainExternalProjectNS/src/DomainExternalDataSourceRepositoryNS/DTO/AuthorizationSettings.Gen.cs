/*
 * Holds three strings: a resource pool data guard endpoint, an authorization type and an
 * authorization endpoint. It converts them to and from a raw form through a converter and into
 * JSON-style text. Each conversion first lets the base class do its part, then handles the three
 * strings in declaration order under the matching DtoClassesIds keys.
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
    * AuthorizationSettings Class
    *
    * Assumptions:
    *		- single threaded
    *******************************************************/
    public class AuthorizationSettings : DomainScalarDTO
    {
        // Constructor		

        public AuthorizationSettings()
        {
        }

        // Properties

        public string resourcePoolDataGuardEndpoint; 
        public string authorizationType; 
        public string authorizationEndpoint; 
        // Implementation of abstract methods

        protected override void ToRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);

            // Each string is tied to its own DtoClassesIds key. Adding a field needs an AddField
            // here, a GetField in FillFromRawImpl and an entry in AddFieldsToJSON, all under the
            // same key and name.
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.AuthorizationSettings_resourcePoolDataGuardEndpoint, resourcePoolDataGuardEndpoint);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.AuthorizationSettings_authorizationType, authorizationType);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.AuthorizationSettings_authorizationEndpoint, authorizationEndpoint);
        }

        protected override void FillFromRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);

            // Unset strings are null by default, and GetField assigns each one outright, so what
            // these fields hold after filling is whatever the converter returns for each key.
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.AuthorizationSettings_resourcePoolDataGuardEndpoint, out resourcePoolDataGuardEndpoint);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.AuthorizationSettings_authorizationType, out authorizationType);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.AuthorizationSettings_authorizationEndpoint, out authorizationEndpoint);
        }

        /// <summary>
        /// The JSON keys are string literals spelled like the field names. Renaming a field without
        /// editing these literals makes the two differ.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_) {
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resourcePoolDataGuardEndpoint\" : "), resourcePoolDataGuardEndpoint);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"authorizationType\" : "), authorizationType);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"authorizationEndpoint\" : "), authorizationEndpoint);
        }

        // Type and TypeManagement 
        
        public static readonly DomainType DomainType = new DomainType(typeof(AuthorizationSettings), "AuthorizationSettings", () => { return new AuthorizationSettings(); }, -2);
        /// <summary>
        /// Returns the single static DomainType rather than building one per call.
        /// </summary>
        protected override DomainType GetDomainType()
        { 
            return DomainType;
        }
        
    } // end of AuthorizationSettings class

} // end of package
