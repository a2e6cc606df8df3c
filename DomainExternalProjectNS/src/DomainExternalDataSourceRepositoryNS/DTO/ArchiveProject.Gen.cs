/*
 * Carries one project's id and name, who added it to and removed it from the pipeline and when,
 * its deletion date and who set it, and a last-updated time. It converts these to and from a raw
 * form and into JSON-style text. Writes and reads go field by field in the same order after the
 * base class step, each under its own DtoClassesIds key. The deletion date alone uses the
 * date-specific helpers; the other DateTime fields use the generic ones. DomainType registers the
 * class name with a factory for empty instances.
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
    * ArchiveProject Class
    *
    * Assumptions:
    *		- single threaded
    *******************************************************/
    public class ArchiveProject : DomainScalarDTO
    {
        // Constructor		

        public ArchiveProject()
        {
        }

        // Properties

        public int projectId; 
        public string name; 
        public DateTime addedToPipelineAt; 
        public string addedToPipelineBy; 
        public DateTime removedFromPipelineAt; 
        public string removedFromPipelineBy; 
        /// <summary>
        /// deletionDate is the only DateTime written with AddDateField and read with GetDateField.
        /// Switching just one side to the generic helper would leave writing and reading on
        /// different paths for this value.
        /// </summary>
        public DateTime deletionDate; 
        public string setDeletionDateBy; 
        public DateTime updatedOn; 
        // Implementation of abstract methods

        protected override void ToRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            // The base class handles its own part before this class adds its nine fields.
            // FillFromRawImpl keeps the same order on the way back.
            base.ToRawImpl<TRaw>(rawConvertor, raw);

            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ArchiveProject_projectId, projectId);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ArchiveProject_name, name);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ArchiveProject_addedToPipelineAt, addedToPipelineAt);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ArchiveProject_addedToPipelineBy, addedToPipelineBy);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ArchiveProject_removedFromPipelineAt, removedFromPipelineAt);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ArchiveProject_removedFromPipelineBy, removedFromPipelineBy);
            // Date-specific writer, paired with the GetDateField call in FillFromRawImpl; keep the
            // two matched when changing this field.
            AddDateField<TRaw>(rawConvertor, raw, DtoClassesIds.ArchiveProject_deletionDate, deletionDate);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ArchiveProject_setDeletionDateBy, setDeletionDateBy);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ArchiveProject_updatedOn, updatedOn);
        }

        protected override void FillFromRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);

            // Each out argument replaces the field outright, so values set on the instance before
            // filling do not survive.
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ArchiveProject_projectId, out projectId);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ArchiveProject_name, out name);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ArchiveProject_addedToPipelineAt, out addedToPipelineAt);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ArchiveProject_addedToPipelineBy, out addedToPipelineBy);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ArchiveProject_removedFromPipelineAt, out removedFromPipelineAt);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ArchiveProject_removedFromPipelineBy, out removedFromPipelineBy);
            // Must stay paired with the AddDateField call in ToRawImpl.
            GetDateField<TRaw>(rawConvertor, raw, DtoClassesIds.ArchiveProject_deletionDate, out deletionDate);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ArchiveProject_setDeletionDateBy, out setDeletionDateBy);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ArchiveProject_updatedOn, out updatedOn);
        }

        /// <summary>
        /// Each of the nine entries gets a ", " prefix and its quoted key. The int projectId uses
        /// AppendJSONStringValue&lt;int&gt;, while the strings and DateTimes call it without an
        /// explicit type argument.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_) {
            DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"projectId\" : "), projectId);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"addedToPipelineAt\" : "), addedToPipelineAt);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"addedToPipelineBy\" : "), addedToPipelineBy);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"removedFromPipelineAt\" : "), removedFromPipelineAt);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"removedFromPipelineBy\" : "), removedFromPipelineBy);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"deletionDate\" : "), deletionDate);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"setDeletionDateBy\" : "), setDeletionDateBy);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"updatedOn\" : "), updatedOn);
        }

        // Type and TypeManagement 
        
        public static readonly DomainType DomainType = new DomainType(typeof(ArchiveProject), "ArchiveProject", () => { return new ArchiveProject(); }, -2);
        /// <summary>
        /// Returns the shared static DomainType, so every ArchiveProject instance reports the same
        /// type object.
        /// </summary>
        protected override DomainType GetDomainType()
        { 
            return DomainType;
        }
        
    } // end of ArchiveProject class

} // end of package
