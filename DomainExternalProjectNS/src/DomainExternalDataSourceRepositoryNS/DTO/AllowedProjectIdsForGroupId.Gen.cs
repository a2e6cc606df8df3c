/*
 * Pairs a group id with a collection of project ids, moves both to and from a raw form through a
 * converter, and writes them as JSON-style text. ToRawImpl and FillFromRawImpl each run the base
 * class step first. They then handle the two fields in the same order under the same DtoClassesIds
 * keys, so a value written by one is found by the other. The static DomainType ties the class to
 * its name and to a factory that builds an empty instance.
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
    * AllowedProjectIdsForGroupId Class
    *
    * Assumptions:
    *		- single threaded
    *******************************************************/
    public class AllowedProjectIdsForGroupId : DomainScalarDTO
    {
        // Constructor		

        public AllowedProjectIdsForGroupId()
        {
        }

        // Properties

        public int groupId; 
        /// <summary>
        /// The collection goes through the two-type-argument AddField and GetField, with
        /// DomainCollection&lt;int&gt; as the second argument; the plain int groupId uses the
        /// single-argument form.
        /// </summary>
        public DomainCollection<int> projectIds; 
        // Implementation of abstract methods

        protected override void ToRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);

            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.AllowedProjectIdsForGroupId_groupId, groupId);
            AddField<TRaw, DomainCollection<int>>(rawConvertor, raw, DtoClassesIds.AllowedProjectIdsForGroupId_projectIds, projectIds);
        }

        protected override void FillFromRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);

            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.AllowedProjectIdsForGroupId_groupId, out groupId);
            GetField<TRaw, DomainCollection<int>>(rawConvertor, raw, DtoClassesIds.AllowedProjectIdsForGroupId_projectIds, out projectIds);
        }

        /// <summary>
        /// Each entry starts with ", ", so this text follows whatever the caller has already
        /// written. For groupId 7 the builder gains ", "groupId" : " and then whatever
        /// AppendJSONStringValue&lt;int&gt; writes for 7.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_) {
            DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"groupId\" : "), groupId);
            DomainDTO.Utils.AppendJSONStringValue<DomainCollection<int>>(_str_.Append(", ").Append("\"projectIds\" : "), projectIds);
        }

        // Type and TypeManagement 
        
        public static readonly DomainType DomainType = new DomainType(typeof(AllowedProjectIdsForGroupId), "AllowedProjectIdsForGroupId", () => { return new AllowedProjectIdsForGroupId(); }, -2);
        protected override DomainType GetDomainType()
        { 
            return DomainType;
        }
        
    } // end of AllowedProjectIdsForGroupId class

} // end of package
