/*
 * Defines serializable data classes for phases, phase types, pipelines and pipeline filters, all
 * built the same way on DomainScalarDTO. Each class registers a static DomainType descriptor that
 * holds its CLR type, a name and a parameterless factory, and returns that descriptor from
 * GetDomainType. ToRawImpl lets the base write its part first and then adds each field under its
 * own DtoClassesIds key. FillFromRawImpl mirrors that list with GetField out parameters.
 * AddFieldsToJSON appends each field as a named JSON member. Pipeline is the aggregate: it holds
 * int- and string-keyed maps, among them a map of PipelineFilter values under string keys.
 */
using System;
using System.Text;
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;

namespace DomainExternalProjectNS.DTO
{
	
	
	/// <summary>
	/// Flat record of one phase: numeric ids, names, a PhaseStage enum, start and end
	/// PhaseDeadlineDTO values, three flags, colour and business-value data, and a last-update
	/// time.
	/// </summary>
	public class PhaseDTO : DomainScalarDTO
	{
		/// <summary>
		/// The one shared descriptor for this class. Its factory calls the parameterless
		/// constructor, so that constructor must remain, and FillFromRawImpl then supplies the
		/// field values.
		/// </summary>
		static public readonly DomainType DomainType = new DomainType( typeof( PhaseDTO ), "PhaseDTO", () => new PhaseDTO(), -2 );
				
		
		public 
		int id;
		
		public 
		int project;
		
		public 
		int type;
		
		public 
		string name;
		
		/// <summary>
		/// An enum, so it is stored with AddEnumField and GetEnumField rather than the plain
		/// overloads; changing its type to a non-enum means changing both of those calls.
		/// </summary>
		public 
		PhaseStage stage;
		
		public 
		PhaseDeadlineDTO start;
		
		public 
		PhaseDeadlineDTO end;
		
		public 
		bool isDefault;
		
		public 
		bool isEmpty;
		
		public 
		bool isDeleted;
		
		public 
		string shortName;
		
		public 
		int colorId;
		
		/// <summary>
		/// Stored independently of businessValue, and nothing here ties the two together, so
		/// businessValue is written and read even when this flag is false.
		/// </summary>
		public 
		bool hasBusinessValue;
		
		public 
		int businessValue;
		
		public 
		DateTime updatedOn;

		/// <summary>
		/// Leaves every field at its language default (0, null, false, default DateTime, the enum's
		/// zero value) until FillFromRawImpl or the caller sets it.
		/// </summary>
		public PhaseDTO() : base()
		{
		}
		
		/// <summary>
		/// Each field is written under its DtoClassesIds key. A field added here needs a matching
		/// GetField with the same key in FillFromRawImpl; otherwise it is written but never
		/// restored.
		/// </summary>
		protected override void ToRawImpl< TRaw > ( IRawConvertor< TRaw > rawConvertor, TRaw raw )
		{
			// Runs before this class's fields so the base part comes first; skipping it would
			// leave out whatever DomainScalarDTO itself writes.
			base.ToRawImpl( rawConvertor, raw );
			
			// The raw key is the DtoClassesIds constant, not the field name, so renaming the C#
			// field leaves the raw form unchanged, while changing the constant does not.
			AddField( rawConvertor, raw, DtoClassesIds.PhaseDTO_id, id );
			
			AddField( rawConvertor, raw, DtoClassesIds.PhaseDTO_project, project );
			
			AddField( rawConvertor, raw, DtoClassesIds.PhaseDTO_type, type );
			
			AddField( rawConvertor, raw, DtoClassesIds.PhaseDTO_name, name );
			
			// The enum-specific overload; FillFromRawImpl reads this key back with GetEnumField.
			AddEnumField( rawConvertor, raw, DtoClassesIds.PhaseDTO_stage, stage );
			
			AddField( rawConvertor, raw, DtoClassesIds.PhaseDTO_start, start );
			
			AddField( rawConvertor, raw, DtoClassesIds.PhaseDTO_end, end );
			
			AddField( rawConvertor, raw, DtoClassesIds.PhaseDTO_isDefault, isDefault );
			
			AddField( rawConvertor, raw, DtoClassesIds.PhaseDTO_isEmpty, isEmpty );
			
			AddField( rawConvertor, raw, DtoClassesIds.PhaseDTO_isDeleted, isDeleted );
			
			AddField( rawConvertor, raw, DtoClassesIds.PhaseDTO_shortName, shortName );
			
			AddField( rawConvertor, raw, DtoClassesIds.PhaseDTO_colorId, colorId );
			
			AddField( rawConvertor, raw, DtoClassesIds.PhaseDTO_hasBusinessValue, hasBusinessValue );
			
			AddField( rawConvertor, raw, DtoClassesIds.PhaseDTO_businessValue, businessValue );
			
			AddField( rawConvertor, raw, DtoClassesIds.PhaseDTO_updatedOn, updatedOn );
		}
		
		/// <summary>
		/// Reads the same keys in the same order that ToRawImpl writes them. Each GetField assigns
		/// through an out parameter, so every field is overwritten on a completed fill and values
		/// set on the instance beforehand are not kept.
		/// </summary>
		protected override void FillFromRawImpl< TRaw > ( IRawConvertor< TRaw > rawConvertor, TRaw raw )
		{
			// Base fields are read before this class's fields, matching the order ToRawImpl uses.
			base.FillFromRawImpl( rawConvertor, raw );
			
			GetField( rawConvertor, raw, DtoClassesIds.PhaseDTO_id, out id );
			
			GetField( rawConvertor, raw, DtoClassesIds.PhaseDTO_project, out project );
			
			GetField( rawConvertor, raw, DtoClassesIds.PhaseDTO_type, out type );
			
			GetField( rawConvertor, raw, DtoClassesIds.PhaseDTO_name, out name );
			
			GetEnumField( rawConvertor, raw, DtoClassesIds.PhaseDTO_stage, out stage );
			
			// The start object is replaced by whatever GetField produces for this key; it is not
			// merged into an existing value.
			GetField( rawConvertor, raw, DtoClassesIds.PhaseDTO_start, out start );
			
			GetField( rawConvertor, raw, DtoClassesIds.PhaseDTO_end, out end );
			
			GetField( rawConvertor, raw, DtoClassesIds.PhaseDTO_isDefault, out isDefault );
			
			GetField( rawConvertor, raw, DtoClassesIds.PhaseDTO_isEmpty, out isEmpty );
			
			GetField( rawConvertor, raw, DtoClassesIds.PhaseDTO_isDeleted, out isDeleted );
			
			GetField( rawConvertor, raw, DtoClassesIds.PhaseDTO_shortName, out shortName );
			
			GetField( rawConvertor, raw, DtoClassesIds.PhaseDTO_colorId, out colorId );
			
			GetField( rawConvertor, raw, DtoClassesIds.PhaseDTO_hasBusinessValue, out hasBusinessValue );
			
			GetField( rawConvertor, raw, DtoClassesIds.PhaseDTO_businessValue, out businessValue );
			
			GetField( rawConvertor, raw, DtoClassesIds.PhaseDTO_updatedOn, out updatedOn );
		}
		
		/// <summary>
		/// Appends one pair of the form comma, quoted key, colon, value for each field. Every pair
		/// begins with a comma, so the output forms valid JSON only after text that already holds
		/// at least one member. This method writes no closing brace.
		/// </summary>
		protected override void AddFieldsToJSON( StringBuilder _str_ )
		{
			
			// JSON keys are string literals, separate from both the field names and the raw keys,
			// so a rename has to be made here by hand as well.
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"id\" : " ), id );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"project\" : " ), project );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"type\" : " ), type );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"name\" : " ), name );
			
			// In JSON the enum goes through the same AppendJSONStringValue call as every other
			// field, unlike the raw path, which uses a separate enum overload.
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"stage\" : " ), stage );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"start\" : " ), start );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"end\" : " ), end );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"isDefault\" : " ), isDefault );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"isEmpty\" : " ), isEmpty );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"isDeleted\" : " ), isDeleted );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"shortName\" : " ), shortName );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"colorId\" : " ), colorId );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"hasBusinessValue\" : " ), hasBusinessValue );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"businessValue\" : " ), businessValue );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"updatedOn\" : " ), updatedOn );
		}

		/// <summary>
		/// Returns the static descriptor, so every instance of the class reports the same shared
		/// object.
		/// </summary>
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
	}
	
	/// <summary>
	/// Small record of a phase type: id, name, an int colour value and a last-update time, handled
	/// with the same write, read and JSON pattern as PhaseDTO.
	/// </summary>
	public class PhaseType : DomainScalarDTO
	{
		/// <summary>
		/// Built by a static readonly initializer, so the descriptor exists once per class before
		/// the class is first used.
		/// </summary>
		static public readonly DomainType DomainType = new DomainType( typeof( PhaseType ), "PhaseType", () => new PhaseType(), -2 );
				
		
		public 
		int id;
		
		public 
		string name;
		
		public 
		int color;
		
		public 
		DateTime updatedOn;

		public PhaseType() : base()
		{
		}
		
		/// <summary>
		/// Four fields follow the base part, keyed by PhaseType_ constants rather than PhaseDTO's,
		/// even where field names such as id or name repeat.
		/// </summary>
		protected override void ToRawImpl< TRaw > ( IRawConvertor< TRaw > rawConvertor, TRaw raw )
		{
			base.ToRawImpl( rawConvertor, raw );
			
			AddField( rawConvertor, raw, DtoClassesIds.PhaseType_id, id );
			
			AddField( rawConvertor, raw, DtoClassesIds.PhaseType_name, name );
			
			AddField( rawConvertor, raw, DtoClassesIds.PhaseType_color, color );
			
			AddField( rawConvertor, raw, DtoClassesIds.PhaseType_updatedOn, updatedOn );
		}
		
		/// <summary>
		/// Overwrites all four fields through out parameters, in the order ToRawImpl wrote them.
		/// </summary>
		protected override void FillFromRawImpl< TRaw > ( IRawConvertor< TRaw > rawConvertor, TRaw raw )
		{
			base.FillFromRawImpl( rawConvertor, raw );
			
			GetField( rawConvertor, raw, DtoClassesIds.PhaseType_id, out id );
			
			GetField( rawConvertor, raw, DtoClassesIds.PhaseType_name, out name );
			
			GetField( rawConvertor, raw, DtoClassesIds.PhaseType_color, out color );
			
			GetField( rawConvertor, raw, DtoClassesIds.PhaseType_updatedOn, out updatedOn );
		}
		
		/// <summary>
		/// Same comma-first layout as the other classes; the output is a fragment that follows
		/// earlier members.
		/// </summary>
		protected override void AddFieldsToJSON( StringBuilder _str_ )
		{
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"id\" : " ), id );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"name\" : " ), name );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"color\" : " ), color );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"updatedOn\" : " ), updatedOn );
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
	}
	
	/// <summary>
	/// Aggregate for a pipeline: a name, keyed maps of projects, filters, groups, comments and
	/// global phases, int counter fields and colour settings. Each map or collection is passed to
	/// AddField as a single field value, so its entries are written by whatever the convertor does
	/// for DomainMap and DomainCollection.
	/// </summary>
	public class Pipeline : DomainScalarDTO
	{
		static public readonly DomainType DomainType = new DomainType( typeof( Pipeline ), "Pipeline", () => new Pipeline(), -2 );
				
		
		public 
		string name;
		
		public 
		DomainMap< int, PipelineProject > pipelineProjects;
		
		public 
		DomainMap< int, ArchiveProject > archivedProjects;
		
		public 
		DateTime updatedOn;
		
		public 
		DomainMap< string, PipelineFilter > filters;
		
		/// <summary>
		/// A plain int written and read as is; nothing in this class updates it when
		/// pipelineProjects changes, so callers must keep it in line with the map.
		/// </summary>
		public 
		int currentMaxProjectId;
		
		public 
		int currentMaxProjectGroupId;
		
		public 
		int currentMaxGlobalPhaseId;
		
		public 
		ColorScheme colorScheme;
		
		public 
		Color lastProjectColor;
		
		public 
		DomainCollection< int > notUsedProjectIds;
		
		public 
		DomainMap< int, ProjectGroup > projectGroups;
		
		/// <summary>
		/// The field, its DtoClassesIds constant and its JSON key all use this exact spelling and
		/// are tied together only by hand, so a rename has to touch all three.
		/// </summary>
		public 
		DomainMap< int, int > underConstractionProjectPerGroupMap;
		
		/// <summary>
		/// Two-level map. The outer key is a ProjectGroup object and the inner map is keyed by int,
		/// so outer lookups depend on how ProjectGroup compares as a key, which is defined outside
		/// this class.
		/// </summary>
		public 
		DomainMap< ProjectGroup, DomainMap< int, ProjectGroupComment > > allComments;
		
		public 
		int currentMaxProjectGroupCommentId;
		
		public 
		DomainMap< int, DeletedProjectGroup > deletedProjectGroups;
		
		public 
		DomainMap< int, GlobalPhase > globalPhases;

		/// <summary>
		/// Every map and collection starts as null, not empty, so code that reads a newly built
		/// Pipeline before FillFromRawImpl runs must allow for null.
		/// </summary>
		public Pipeline() : base()
		{
		}
		
		/// <summary>
		/// Scalars, maps and collections all go through the same AddField call in one fixed
		/// sequence. Keep this list and FillFromRawImpl in step when adding or removing a field.
		/// </summary>
		protected override void ToRawImpl< TRaw > ( IRawConvertor< TRaw > rawConvertor, TRaw raw )
		{
			base.ToRawImpl( rawConvertor, raw );
			
			AddField( rawConvertor, raw, DtoClassesIds.Pipeline_name, name );
			
			AddField( rawConvertor, raw, DtoClassesIds.Pipeline_pipelineProjects, pipelineProjects );
			
			AddField( rawConvertor, raw, DtoClassesIds.Pipeline_archivedProjects, archivedProjects );
			
			AddField( rawConvertor, raw, DtoClassesIds.Pipeline_updatedOn, updatedOn );
			
			AddField( rawConvertor, raw, DtoClassesIds.Pipeline_filters, filters );
			
			AddField( rawConvertor, raw, DtoClassesIds.Pipeline_currentMaxProjectId, currentMaxProjectId );
			
			AddField( rawConvertor, raw, DtoClassesIds.Pipeline_currentMaxProjectGroupId, currentMaxProjectGroupId );
			
			AddField( rawConvertor, raw, DtoClassesIds.Pipeline_currentMaxGlobalPhaseId, currentMaxGlobalPhaseId );
			
			AddField( rawConvertor, raw, DtoClassesIds.Pipeline_colorScheme, colorScheme );
			
			AddField( rawConvertor, raw, DtoClassesIds.Pipeline_lastProjectColor, lastProjectColor );
			
			AddField( rawConvertor, raw, DtoClassesIds.Pipeline_notUsedProjectIds, notUsedProjectIds );
			
			AddField( rawConvertor, raw, DtoClassesIds.Pipeline_projectGroups, projectGroups );
			
			AddField( rawConvertor, raw, DtoClassesIds.Pipeline_underConstractionProjectPerGroupMap, underConstractionProjectPerGroupMap );
			
			AddField( rawConvertor, raw, DtoClassesIds.Pipeline_allComments, allComments );
			
			AddField( rawConvertor, raw, DtoClassesIds.Pipeline_currentMaxProjectGroupCommentId, currentMaxProjectGroupCommentId );
			
			AddField( rawConvertor, raw, DtoClassesIds.Pipeline_deletedProjectGroups, deletedProjectGroups );
			
			AddField( rawConvertor, raw, DtoClassesIds.Pipeline_globalPhases, globalPhases );
		}
		
		/// <summary>
		/// Assigns every map through an out parameter, replacing the existing map instances rather
		/// than merging into them, so a reference kept to an old map no longer reflects this object
		/// afterwards.
		/// </summary>
		protected override void FillFromRawImpl< TRaw > ( IRawConvertor< TRaw > rawConvertor, TRaw raw )
		{
			base.FillFromRawImpl( rawConvertor, raw );
			
			GetField( rawConvertor, raw, DtoClassesIds.Pipeline_name, out name );
			
			GetField( rawConvertor, raw, DtoClassesIds.Pipeline_pipelineProjects, out pipelineProjects );
			
			GetField( rawConvertor, raw, DtoClassesIds.Pipeline_archivedProjects, out archivedProjects );
			
			GetField( rawConvertor, raw, DtoClassesIds.Pipeline_updatedOn, out updatedOn );
			
			GetField( rawConvertor, raw, DtoClassesIds.Pipeline_filters, out filters );
			
			GetField( rawConvertor, raw, DtoClassesIds.Pipeline_currentMaxProjectId, out currentMaxProjectId );
			
			GetField( rawConvertor, raw, DtoClassesIds.Pipeline_currentMaxProjectGroupId, out currentMaxProjectGroupId );
			
			GetField( rawConvertor, raw, DtoClassesIds.Pipeline_currentMaxGlobalPhaseId, out currentMaxGlobalPhaseId );
			
			GetField( rawConvertor, raw, DtoClassesIds.Pipeline_colorScheme, out colorScheme );
			
			GetField( rawConvertor, raw, DtoClassesIds.Pipeline_lastProjectColor, out lastProjectColor );
			
			GetField( rawConvertor, raw, DtoClassesIds.Pipeline_notUsedProjectIds, out notUsedProjectIds );
			
			GetField( rawConvertor, raw, DtoClassesIds.Pipeline_projectGroups, out projectGroups );
			
			GetField( rawConvertor, raw, DtoClassesIds.Pipeline_underConstractionProjectPerGroupMap, out underConstractionProjectPerGroupMap );
			
			// The nested comment map is restored as one field value, together with its
			// ProjectGroup keys.
			GetField( rawConvertor, raw, DtoClassesIds.Pipeline_allComments, out allComments );
			
			GetField( rawConvertor, raw, DtoClassesIds.Pipeline_currentMaxProjectGroupCommentId, out currentMaxProjectGroupCommentId );
			
			GetField( rawConvertor, raw, DtoClassesIds.Pipeline_deletedProjectGroups, out deletedProjectGroups );
			
			GetField( rawConvertor, raw, DtoClassesIds.Pipeline_globalPhases, out globalPhases );
		}
		
		/// <summary>
		/// Nested maps and collections are passed straight to AppendJSONStringValue, so their
		/// rendering is whatever that helper produces; this method adds only the separator and key.
		/// </summary>
		protected override void AddFieldsToJSON( StringBuilder _str_ )
		{
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"name\" : " ), name );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"pipelineProjects\" : " ), pipelineProjects );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"archivedProjects\" : " ), archivedProjects );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"updatedOn\" : " ), updatedOn );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"filters\" : " ), filters );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"currentMaxProjectId\" : " ), currentMaxProjectId );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"currentMaxProjectGroupId\" : " ), currentMaxProjectGroupId );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"currentMaxGlobalPhaseId\" : " ), currentMaxGlobalPhaseId );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"colorScheme\" : " ), colorScheme );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"lastProjectColor\" : " ), lastProjectColor );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"notUsedProjectIds\" : " ), notUsedProjectIds );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"projectGroups\" : " ), projectGroups );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"underConstractionProjectPerGroupMap\" : " ), underConstractionProjectPerGroupMap );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"allComments\" : " ), allComments );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"currentMaxProjectGroupCommentId\" : " ), currentMaxProjectGroupCommentId );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"deletedProjectGroups\" : " ), deletedProjectGroups );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"globalPhases\" : " ), globalPhases );
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
	}
	
	/// <summary>
	/// Pairs an attribute id with an AttributeCondition enum value.
	/// </summary>
	public class PipelineAttributeFilterItem : DomainScalarDTO
	{
		static public readonly DomainType DomainType = new DomainType( typeof( PipelineAttributeFilterItem ), "PipelineAttributeFilterItem", () => new PipelineAttributeFilterItem(), -2 );
				
		
		public 
		int attributeId;
		
		public 
		AttributeCondition condition;

		public PipelineAttributeFilterItem() : base()
		{
		}
		
		protected override void ToRawImpl< TRaw > ( IRawConvertor< TRaw > rawConvertor, TRaw raw )
		{
			base.ToRawImpl( rawConvertor, raw );
			
			AddField( rawConvertor, raw, DtoClassesIds.PipelineAttributeFilterItem_attributeId, attributeId );
			
			// The condition is an enum, so it takes the enum overload here and GetEnumField when
			// read back.
			AddEnumField( rawConvertor, raw, DtoClassesIds.PipelineAttributeFilterItem_condition, condition );
		}
		
		protected override void FillFromRawImpl< TRaw > ( IRawConvertor< TRaw > rawConvertor, TRaw raw )
		{
			base.FillFromRawImpl( rawConvertor, raw );
			
			GetField( rawConvertor, raw, DtoClassesIds.PipelineAttributeFilterItem_attributeId, out attributeId );
			
			GetEnumField( rawConvertor, raw, DtoClassesIds.PipelineAttributeFilterItem_condition, out condition );
		}
		
		protected override void AddFieldsToJSON( StringBuilder _str_ )
		{
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"attributeId\" : " ), attributeId );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"condition\" : " ), condition );
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
	}
	
	/// <summary>
	/// A named filter with an owner id, creation and update times, a PipelineFilterValue, the list
	/// of fields to show and a FilterSource enum. Its id is a string, the same key type as
	/// Pipeline.filters.
	/// </summary>
	public class PipelineFilter : DomainScalarDTO
	{
		static public readonly DomainType DomainType = new DomainType( typeof( PipelineFilter ), "PipelineFilter", () => new PipelineFilter(), -2 );
				
		
		public 
		string id;
		
		public 
		string name;
		
		public 
		int userId;
		
		public 
		DateTime createdOn;
		
		public 
		DateTime updatedOn;
		
		public 
		PipelineFilterValue filter;
		
		public 
		DomainCollection< PipelineFilterField > shownFields;
		
		public 
		FilterSource filterSource;

		public PipelineFilter() : base()
		{
		}
		
		protected override void ToRawImpl< TRaw > ( IRawConvertor< TRaw > rawConvertor, TRaw raw )
		{
			base.ToRawImpl( rawConvertor, raw );
			
			// Written like any other field; nothing here checks that it equals the key this filter
			// is stored under in Pipeline.filters.
			AddField( rawConvertor, raw, DtoClassesIds.PipelineFilter_id, id );
			
			AddField( rawConvertor, raw, DtoClassesIds.PipelineFilter_name, name );
			
			AddField( rawConvertor, raw, DtoClassesIds.PipelineFilter_userId, userId );
			
			AddField( rawConvertor, raw, DtoClassesIds.PipelineFilter_createdOn, createdOn );
			
			AddField( rawConvertor, raw, DtoClassesIds.PipelineFilter_updatedOn, updatedOn );
			
			AddField( rawConvertor, raw, DtoClassesIds.PipelineFilter_filter, filter );
			
			// The collection is written as one field value; FillFromRawImpl replaces the whole
			// collection rather than adding to it.
			AddField( rawConvertor, raw, DtoClassesIds.PipelineFilter_shownFields, shownFields );
			
			// Written last, through the enum overload; FillFromRawImpl reads it last with
			// GetEnumField.
			AddEnumField( rawConvertor, raw, DtoClassesIds.PipelineFilter_filterSource, filterSource );
		}
		
		protected override void FillFromRawImpl< TRaw > ( IRawConvertor< TRaw > rawConvertor, TRaw raw )
		{
			base.FillFromRawImpl( rawConvertor, raw );
			
			GetField( rawConvertor, raw, DtoClassesIds.PipelineFilter_id, out id );
			
			GetField( rawConvertor, raw, DtoClassesIds.PipelineFilter_name, out name );
			
			GetField( rawConvertor, raw, DtoClassesIds.PipelineFilter_userId, out userId );
			
			GetField( rawConvertor, raw, DtoClassesIds.PipelineFilter_createdOn, out createdOn );
			
			GetField( rawConvertor, raw, DtoClassesIds.PipelineFilter_updatedOn, out updatedOn );
			
			GetField( rawConvertor, raw, DtoClassesIds.PipelineFilter_filter, out filter );
			
			GetField( rawConvertor, raw, DtoClassesIds.PipelineFilter_shownFields, out shownFields );
			
			GetEnumField( rawConvertor, raw, DtoClassesIds.PipelineFilter_filterSource, out filterSource );
		}
		
		protected override void AddFieldsToJSON( StringBuilder _str_ )
		{
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"id\" : " ), id );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"name\" : " ), name );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"userId\" : " ), userId );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"createdOn\" : " ), createdOn );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"updatedOn\" : " ), updatedOn );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"filter\" : " ), filter );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"shownFields\" : " ), shownFields );
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"filterSource\" : " ), filterSource );
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
	}
	
	/// <summary>
	/// Holds only a hasValue flag on top of the base class.
	/// </summary>
	public class PipelineFilterItem : DomainScalarDTO
	{
		static public readonly DomainType DomainType = new DomainType( typeof( PipelineFilterItem ), "PipelineFilterItem", () => new PipelineFilterItem(), -2 );
				
		
		public 
		bool hasValue;

		public PipelineFilterItem() : base()
		{
		}
		
		protected override void ToRawImpl< TRaw > ( IRawConvertor< TRaw > rawConvertor, TRaw raw )
		{
			base.ToRawImpl( rawConvertor, raw );
			
			AddField( rawConvertor, raw, DtoClassesIds.PipelineFilterItem_hasValue, hasValue );
		}
		
		/// <summary>
		/// A single out read overwrites hasValue, after the base part has been read.
		/// </summary>
		protected override void FillFromRawImpl< TRaw > ( IRawConvertor< TRaw > rawConvertor, TRaw raw )
		{
			base.FillFromRawImpl( rawConvertor, raw );
			
			GetField( rawConvertor, raw, DtoClassesIds.PipelineFilterItem_hasValue, out hasValue );
		}
		
		/// <summary>
		/// Emits one comma-first member, so the fragment still has to follow existing JSON content.
		/// </summary>
		protected override void AddFieldsToJSON( StringBuilder _str_ )
		{
			
			Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"hasValue\" : " ), hasValue );
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
	}
}
