/*
 * Defines two DTOs, PipelineProject and PipelineSkillFilterItem, each a DomainScalarDTO. Each one
 * can be written to a raw form through an IRawConvertor, filled back from that form, and rendered
 * as JSON members. For both classes, ToRawImpl and FillFromRawImpl first delegate to the base
 * class and then handle every public field under its own DtoClassesIds key with matching Add and
 * Get helpers. AddFieldsToJSON lists the same fields by name. A second partial declaration of each
 * class holds a static DomainType, created once with a factory lambda, which GetDomainType returns
 * for every instance.
 */
using System;
using System.Text; 
using DomainDTO;
using Evsalin.Domain.Object; 
using Evsalin.Domain.Storage; 
using DomainExternalDataSourceRepositoryNS;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
	public partial class PipelineProject : Evsalin.Domain.DTO.DomainScalarDTO
	{
		/// <summary>
		/// The public fields carry the state with no validation and no defaults beyond the
		/// language's: an instance that was never filled has 0, false, null strings and
		/// DateTime.MinValue dates.
		/// </summary>
		public int projectId;
		public bool isUnderConstruction;
		public DateTime addedToPipelineAt;
		public string addedToPipelineBy;
		public bool isInPipeline;
		public DateTime removedFromPipelineAt;
		public string removedFromPipelineBy;
		/// <summary>
		/// Unlike the other DateTime fields, this one goes through AddDateField and GetDateField,
		/// so a change to either call must be matched in the other for the round trip to stay
		/// consistent.
		/// </summary>
		public DateTime deletionDate;
		public string setDeletionDateBy;
		public DateTime updatedOn;
		public bool isClosed;
		public bool isUnlinked;
		public DateTime plannedArchiveDate;

		/// <summary>
		/// Writes the base-class fields first, then one entry per field keyed by a DtoClassesIds
		/// constant. A new field needs its own key and an entry here, in FillFromRawImpl and in
		/// AddFieldsToJSON.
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
			AddDateField(rawConvertor, raw, DtoClassesIds.PipelineProject_deletionDate, deletionDate);
			AddField(rawConvertor, raw, DtoClassesIds.PipelineProject_setDeletionDateBy, setDeletionDateBy);
			AddField(rawConvertor, raw, DtoClassesIds.PipelineProject_updatedOn, updatedOn);
			AddField(rawConvertor, raw, DtoClassesIds.PipelineProject_isClosed, isClosed);
			AddField(rawConvertor, raw, DtoClassesIds.PipelineProject_isUnlinked, isUnlinked);
			AddField(rawConvertor, raw, DtoClassesIds.PipelineProject_plannedArchiveDate, plannedArchiveDate);
		}
		
		/// <summary>
		/// Mirrors ToRawImpl. Each out call overwrites its field with the value read under the same
		/// key, so the Get variant used for a field must match the Add variant used when writing
		/// it.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{	
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor,raw, DtoClassesIds.PipelineProject_projectId, out  projectId);
			GetField(rawConvertor,raw, DtoClassesIds.PipelineProject_isUnderConstruction, out  isUnderConstruction);
			GetField(rawConvertor,raw, DtoClassesIds.PipelineProject_addedToPipelineAt, out  addedToPipelineAt);
			GetField(rawConvertor,raw, DtoClassesIds.PipelineProject_addedToPipelineBy, out  addedToPipelineBy);
			GetField(rawConvertor,raw, DtoClassesIds.PipelineProject_isInPipeline, out  isInPipeline);
			GetField(rawConvertor,raw, DtoClassesIds.PipelineProject_removedFromPipelineAt, out  removedFromPipelineAt);
			GetField(rawConvertor,raw, DtoClassesIds.PipelineProject_removedFromPipelineBy, out  removedFromPipelineBy);
			GetDateField(rawConvertor,raw, DtoClassesIds.PipelineProject_deletionDate, out  deletionDate);
			GetField(rawConvertor,raw, DtoClassesIds.PipelineProject_setDeletionDateBy, out  setDeletionDateBy);
			GetField(rawConvertor,raw, DtoClassesIds.PipelineProject_updatedOn, out  updatedOn);
			GetField(rawConvertor,raw, DtoClassesIds.PipelineProject_isClosed, out  isClosed);
			GetField(rawConvertor,raw, DtoClassesIds.PipelineProject_isUnlinked, out  isUnlinked);
			GetField(rawConvertor,raw, DtoClassesIds.PipelineProject_plannedArchiveDate, out  plannedArchiveDate);
		}

		/// <summary>
		/// The DomainType factory lambda calls this parameterless constructor to create empty
		/// instances before they are filled.
		/// </summary>
		public PipelineProject() : base()
		{
		}

		/// <summary>
		/// Appends one `, "name" : value` pair per field. Every pair starts with a comma and no
		/// braces are written, so the output only makes sense after whatever the caller has already
		/// put in the builder.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"projectId\" : "), projectId);
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"isUnderConstruction\" : "), isUnderConstruction);
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"addedToPipelineAt\" : "), addedToPipelineAt);
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"addedToPipelineBy\" : "), addedToPipelineBy);
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"isInPipeline\" : "), isInPipeline);
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"removedFromPipelineAt\" : "), removedFromPipelineAt);
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"removedFromPipelineBy\" : "), removedFromPipelineBy);
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"deletionDate\" : "), deletionDate);
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"setDeletionDateBy\" : "), setDeletionDateBy);
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"updatedOn\" : "), updatedOn);
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"isClosed\" : "), isClosed);
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"isUnlinked\" : "), isUnlinked);
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"plannedArchiveDate\" : "), plannedArchiveDate);
		}
	}

     partial class PipelineProject 
	{
		/// <summary>
		/// Created once when the class is initialised and shared by all instances. The lambda lets
		/// code that holds only the DomainType create a new, empty PipelineProject.
		/// </summary>
		public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(PipelineProject), "PipelineProject", () => new PipelineProject(), -2);

		/// <summary>
		/// Returns the shared static object, so every PipelineProject reports the same DomainType.
		/// </summary>
		protected override Evsalin.Domain.DomainType GetDomainType()
		{
			return DomainType;
		}
	}

	public partial class PipelineSkillFilterItem : Evsalin.Domain.DTO.DomainScalarDTO
	{
		/// <summary>
		/// Nothing in this class checks that minLevel is at most maxLevel or that any of the three
		/// lies in a range; the values are stored and serialised as given.
		/// </summary>
		public int skill;
		public int minLevel;
		public int maxLevel;

		/// <summary>
		/// Writes the base fields, then skill, minLevel and maxLevel, each under its own key.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.PipelineSkillFilterItem_skill, skill);
			AddField(rawConvertor, raw, DtoClassesIds.PipelineSkillFilterItem_minLevel, minLevel);
			AddField(rawConvertor, raw, DtoClassesIds.PipelineSkillFilterItem_maxLevel, maxLevel);
		}
		
		/// <summary>
		/// Reads back the three keys written by ToRawImpl with plain GetField, overwriting any
		/// values already set.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{	
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor,raw, DtoClassesIds.PipelineSkillFilterItem_skill, out  skill);
			GetField(rawConvertor,raw, DtoClassesIds.PipelineSkillFilterItem_minLevel, out  minLevel);
			GetField(rawConvertor,raw, DtoClassesIds.PipelineSkillFilterItem_maxLevel, out  maxLevel);
		}

		public PipelineSkillFilterItem() : base()
		{
		}

		/// <summary>
		/// Appends the three integers as comma-prefixed JSON members after the existing builder
		/// content.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"skill\" : "), skill);
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"minLevel\" : "), minLevel);
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"maxLevel\" : "), maxLevel);
		}
	}

     partial class PipelineSkillFilterItem 
	{
		/// <summary>
		/// Shared registration whose factory lambda calls the parameterless constructor.
		/// </summary>
		public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(PipelineSkillFilterItem), "PipelineSkillFilterItem", () => new PipelineSkillFilterItem(), -2);

		protected override Evsalin.Domain.DomainType GetDomainType()
		{
			return DomainType;
		}
	}
}
