/*
 * Records one project's pipeline membership as a scalar DTO: the project id, who added or removed
 * it and when, a planned deletion date with who set it, an update time, a planned archive date and
 * several flags. It uses the same three overrides as the other DTOs. ToRawImpl and FillFromRawImpl
 * pair each field with a DtoClassesIds constant after the base call, and AddFieldsToJSON appends
 * comma-led name-value pairs. deletionDate is the only field routed through the date-specific
 * helpers; the other DateTime fields use the general ones.
 */
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;
using System;
using System.Text;

namespace DomainExternalProjectNS.DTO
{
	public class PipelineProject : DomainScalarDTO
	{
        /// <summary>Gets a <see cref="Evsalin.Domain.DomainType"/> used to describe objects of this type.</summary>
        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(PipelineProject), "PipelineProject", () => new PipelineProject(), -2);

        /// <summary>
        /// All fields here are value types or strings. An instance not yet filled holds 0, false or
        /// DateTime.MinValue rather than null for the non-string fields.
        /// </summary>
        public int projectId;

		public bool isUnderConstruction;

		public DateTime addedToPipelineAt;

		public string addedToPipelineBy;

		/// <summary>
		/// Set independently of addedToPipelineAt and removedFromPipelineAt; this class derives
		/// none of them from the others.
		/// </summary>
		public bool isInPipeline;

		public DateTime removedFromPipelineAt;

		public string removedFromPipelineBy;

		/// <summary>
		/// Дата планируемого удаления из пайплайна
		/// </summary>
		public DateTime deletionDate;

		/// <summary>
		/// Paired by name with deletionDate but stored and serialized as a separate field under its
		/// own id.
		/// </summary>
		public string setDeletionDateBy;

        /// <summary>
		/// Время изменения записи
		/// </summary>
		public DateTime updatedOn;

		/// <summary>
		/// Признак того, что объект учета закрыт
		/// </summary>
		public bool isClosed;

		public bool isUnlinked;

		public DateTime plannedArchiveDate;

        /// <summary>
        /// Needed by the DomainType factory lambda; it leaves every field at its default.
        /// </summary>
        public PipelineProject() : base()
        {
        }


        /// <summary>
        /// Writes the base data, then the 13 fields in declaration order.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineProject_projectId, projectId);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineProject_isUnderConstruction, isUnderConstruction);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineProject_addedToPipelineAt, addedToPipelineAt);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineProject_addedToPipelineBy, addedToPipelineBy);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineProject_isInPipeline, isInPipeline);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineProject_removedFromPipelineAt, removedFromPipelineAt);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineProject_removedFromPipelineBy, removedFromPipelineBy);
            // AddDateField instead of AddField, unlike the other DateTime fields such as
            // plannedArchiveDate. Changing either side here must match GetDateField in
            // FillFromRawImpl.
            AddDateField(rawConvertor, raw, DtoClassesIds.PipelineProject_deletionDate, deletionDate);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineProject_setDeletionDateBy, setDeletionDateBy);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineProject_updatedOn, updatedOn);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineProject_isClosed, isClosed);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineProject_isUnlinked, isUnlinked);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineProject_plannedArchiveDate, plannedArchiveDate);
        }

        /// <summary>
        /// Mirrors ToRawImpl with the same ids, so a field added to one method must also be added
        /// here.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineProject_projectId, out projectId);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineProject_isUnderConstruction, out isUnderConstruction);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineProject_addedToPipelineAt, out addedToPipelineAt);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineProject_addedToPipelineBy, out addedToPipelineBy);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineProject_isInPipeline, out isInPipeline);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineProject_removedFromPipelineAt, out removedFromPipelineAt);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineProject_removedFromPipelineBy, out removedFromPipelineBy);
            // Must stay GetDateField to match the AddDateField write.
            GetDateField(rawConvertor, raw, DtoClassesIds.PipelineProject_deletionDate, out deletionDate);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineProject_setDeletionDateBy, out setDeletionDateBy);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineProject_updatedOn, out updatedOn);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineProject_isClosed, out isClosed);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineProject_isUnlinked, out isUnlinked);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineProject_plannedArchiveDate, out plannedArchiveDate);
        }

        /// <summary>
        /// Each entry is prefixed with ", ", so the fragment assumes a preceding member.
        /// deletionDate goes through the same AppendJSONStringValue call as every other field, so
        /// the date-specific handling applies only to the raw form.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectId\" : "), this.projectId);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isUnderConstruction\" : "), this.isUnderConstruction);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"addedToPipelineAt\" : "), this.addedToPipelineAt);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"addedToPipelineBy\" : "), this.addedToPipelineBy);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isInPipeline\" : "), this.isInPipeline);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"removedFromPipelineAt\" : "), this.removedFromPipelineAt);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"removedFromPipelineBy\" : "), this.removedFromPipelineBy);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"deletionDate\" : "), this.deletionDate);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"setDeletionDateBy\" : "), this.setDeletionDateBy);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"updatedOn\" : "), this.updatedOn);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isClosed\" : "), this.isClosed);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isUnlinked\" : "), this.isUnlinked);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"plannedArchiveDate\" : "), this.plannedArchiveDate);
        }

        /// <summary>
        /// Returns the shared static descriptor.
        /// </summary>
        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}
