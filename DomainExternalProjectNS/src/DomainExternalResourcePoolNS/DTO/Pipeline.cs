/*
 * Gathers the state of a project pipeline in one DTO. This covers maps of active, archived and
 * deleted items, project groups, global phases, saved filters, per-group comments, color settings
 * and several Int32 counters named currentMax. ToRawImpl and FillFromRawImpl move all of it to and
 * from the convertor's raw form after the base class handles its own part. AddFieldsToJSON writes
 * the same fields as comma-prefixed JSON pairs. All three methods visit the fields in the same
 * order under matching DtoClassesIds keys, and the static DomainType supplies the name and the
 * factory used to build blank instances.
 */
using System;
using System.Text;
using DomainDTO;
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Object;

namespace DomainExternalResourcePoolNS.DTO
{

	public class Pipeline : DomainScalarDTO
	{
		public System.String name;
		/// <summary>
		/// Projects are split between this map and archivedProjects, both keyed by Int32; nothing
		/// here stops one key from appearing in both.
		/// </summary>
		public DomainMap<System.Int32, PipelineProject> pipelineProjects;
		public DomainMap<System.Int32, ArchiveProject> archivedProjects;
		public System.DateTime updatedOn;
		/// <summary>
		/// Keyed by string, while PipelineFilter also carries a string id; this class does not keep
		/// the two in step.
		/// </summary>
		public DomainMap<System.String, PipelineFilter> filters;
		/// <summary>
		/// These counters are plain fields saved and restored with the rest. Nothing here advances
		/// them or compares them with the keys of the maps.
		/// </summary>
		public System.Int32 currentMaxProjectId;
		public System.Int32 currentMaxProjectGroupId;
		public System.Int32 currentMaxGlobalPhaseId;
		public ColorScheme colorScheme;
		/// <summary>
		/// Color and ColorScheme are nested objects, so like the maps they are serialized through
		/// the AddField and GetField overloads that take two type arguments.
		/// </summary>
		public Color lastProjectColor;
		/// <summary>
		/// Int32 ids kept as a collection; nothing here removes duplicates or checks them against
		/// pipelineProjects.
		/// </summary>
		public DomainCollection<System.Int32> notUsedProjectIds;
		public DomainMap<System.Int32, ProjectGroup> projectGroups;
		/// <summary>
		/// Both key and value are plain Int32, so this map holds no ProjectGroup objects itself.
		/// </summary>
		public DomainMap<System.Int32, System.Int32> underConstractionProjectPerGroupMap;
		/// <summary>
		/// The outer key is a ProjectGroup object rather than its Int32 id, with an inner map of
		/// comments keyed by Int32. A lookup therefore depends on how ProjectGroup instances
		/// compare as keys.
		/// </summary>
		public DomainMap<ProjectGroup, DomainMap<System.Int32, ProjectGroupComment>> allComments;
		public System.Int32 currentMaxProjectGroupCommentId;
		/// <summary>
		/// Deleted groups sit in their own map rather than being flagged inside projectGroups.
		/// </summary>
		public DomainMap<System.Int32, DeletedProjectGroup> deletedProjectGroups;
		public DomainMap<System.Int32, GlobalPhase> globalPhases;

		public Pipeline() : base()
		{
		}

		/// <summary>
		/// Base fields go first, and the rest follow in declaration order. Scalars go through
		/// AddField&lt;TRaw&gt;, while collections and nested objects go through AddField&lt;TRaw,
		/// T&gt; with T spelled out in full, including the nested map type of allComments.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.Pipeline_name, name);
			base.AddField<TRaw, DomainMap<System.Int32, PipelineProject>>(rawConvertor, raw, DtoClassesIds.Pipeline_pipelineProjects, pipelineProjects);
			base.AddField<TRaw, DomainMap<System.Int32, ArchiveProject>>(rawConvertor, raw, DtoClassesIds.Pipeline_archivedProjects, archivedProjects);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.Pipeline_updatedOn, updatedOn);
			base.AddField<TRaw, DomainMap<System.String, PipelineFilter>>(rawConvertor, raw, DtoClassesIds.Pipeline_filters, filters);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.Pipeline_currentMaxProjectId, currentMaxProjectId);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.Pipeline_currentMaxProjectGroupId, currentMaxProjectGroupId);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.Pipeline_currentMaxGlobalPhaseId, currentMaxGlobalPhaseId);
			base.AddField<TRaw, ColorScheme>(rawConvertor, raw, DtoClassesIds.Pipeline_colorScheme, colorScheme);
			base.AddField<TRaw, Color>(rawConvertor, raw, DtoClassesIds.Pipeline_lastProjectColor, lastProjectColor);
			base.AddField<TRaw, DomainCollection<System.Int32>>(rawConvertor, raw, DtoClassesIds.Pipeline_notUsedProjectIds, notUsedProjectIds);
			base.AddField<TRaw, DomainMap<System.Int32, ProjectGroup>>(rawConvertor, raw, DtoClassesIds.Pipeline_projectGroups, projectGroups);
			base.AddField<TRaw, DomainMap<System.Int32, System.Int32>>(rawConvertor, raw, DtoClassesIds.Pipeline_underConstractionProjectPerGroupMap, underConstractionProjectPerGroupMap);
			base.AddField<TRaw, DomainMap<ProjectGroup, DomainMap<System.Int32, ProjectGroupComment>>>(rawConvertor, raw, DtoClassesIds.Pipeline_allComments, allComments);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.Pipeline_currentMaxProjectGroupCommentId, currentMaxProjectGroupCommentId);
			base.AddField<TRaw, DomainMap<System.Int32, DeletedProjectGroup>>(rawConvertor, raw, DtoClassesIds.Pipeline_deletedProjectGroups, deletedProjectGroups);
			base.AddField<TRaw, DomainMap<System.Int32, GlobalPhase>>(rawConvertor, raw, DtoClassesIds.Pipeline_globalPhases, globalPhases);
		}

		/// <summary>
		/// Mirrors ToRawImpl field for field, with the same keys and type arguments. Changing a
		/// field's type on only one side would make it be written and read differently.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.Pipeline_name, out name);
			base.GetField<TRaw, DomainMap<System.Int32, PipelineProject>>(rawConvertor, raw, DtoClassesIds.Pipeline_pipelineProjects, out pipelineProjects);
			base.GetField<TRaw, DomainMap<System.Int32, ArchiveProject>>(rawConvertor, raw, DtoClassesIds.Pipeline_archivedProjects, out archivedProjects);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.Pipeline_updatedOn, out updatedOn);
			base.GetField<TRaw, DomainMap<System.String, PipelineFilter>>(rawConvertor, raw, DtoClassesIds.Pipeline_filters, out filters);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.Pipeline_currentMaxProjectId, out currentMaxProjectId);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.Pipeline_currentMaxProjectGroupId, out currentMaxProjectGroupId);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.Pipeline_currentMaxGlobalPhaseId, out currentMaxGlobalPhaseId);
			base.GetField<TRaw, ColorScheme>(rawConvertor, raw, DtoClassesIds.Pipeline_colorScheme, out colorScheme);
			base.GetField<TRaw, Color>(rawConvertor, raw, DtoClassesIds.Pipeline_lastProjectColor, out lastProjectColor);
			base.GetField<TRaw, DomainCollection<System.Int32>>(rawConvertor, raw, DtoClassesIds.Pipeline_notUsedProjectIds, out notUsedProjectIds);
			base.GetField<TRaw, DomainMap<System.Int32, ProjectGroup>>(rawConvertor, raw, DtoClassesIds.Pipeline_projectGroups, out projectGroups);
			base.GetField<TRaw, DomainMap<System.Int32, System.Int32>>(rawConvertor, raw, DtoClassesIds.Pipeline_underConstractionProjectPerGroupMap, out underConstractionProjectPerGroupMap);
			base.GetField<TRaw, DomainMap<ProjectGroup, DomainMap<System.Int32, ProjectGroupComment>>>(rawConvertor, raw, DtoClassesIds.Pipeline_allComments, out allComments);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.Pipeline_currentMaxProjectGroupCommentId, out currentMaxProjectGroupCommentId);
			base.GetField<TRaw, DomainMap<System.Int32, DeletedProjectGroup>>(rawConvertor, raw, DtoClassesIds.Pipeline_deletedProjectGroups, out deletedProjectGroups);
			base.GetField<TRaw, DomainMap<System.Int32, GlobalPhase>>(rawConvertor, raw, DtoClassesIds.Pipeline_globalPhases, out globalPhases);
		}

		/// <summary>
		/// Starts every pair with a comma, so its output is only valid JSON when an earlier member
		/// of the same object has already been written.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
			Utils.AppendJSONStringValue<DomainMap<System.Int32, PipelineProject>>(_str_.Append(", ").Append("\"pipelineProjects\" : "), pipelineProjects);
			Utils.AppendJSONStringValue<DomainMap<System.Int32, ArchiveProject>>(_str_.Append(", ").Append("\"archivedProjects\" : "), archivedProjects);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"updatedOn\" : "), updatedOn);
			Utils.AppendJSONStringValue<DomainMap<System.String, PipelineFilter>>(_str_.Append(", ").Append("\"filters\" : "), filters);
			Utils.AppendJSONStringValue<System.Int32>(_str_.Append(", ").Append("\"currentMaxProjectId\" : "), currentMaxProjectId);
			Utils.AppendJSONStringValue<System.Int32>(_str_.Append(", ").Append("\"currentMaxProjectGroupId\" : "), currentMaxProjectGroupId);
			Utils.AppendJSONStringValue<System.Int32>(_str_.Append(", ").Append("\"currentMaxGlobalPhaseId\" : "), currentMaxGlobalPhaseId);
			Utils.AppendJSONStringValue<ColorScheme>(_str_.Append(", ").Append("\"colorScheme\" : "), colorScheme);
			Utils.AppendJSONStringValue<Color>(_str_.Append(", ").Append("\"lastProjectColor\" : "), lastProjectColor);
			Utils.AppendJSONStringValue<DomainCollection<System.Int32>>(_str_.Append(", ").Append("\"notUsedProjectIds\" : "), notUsedProjectIds);
			Utils.AppendJSONStringValue<DomainMap<System.Int32, ProjectGroup>>(_str_.Append(", ").Append("\"projectGroups\" : "), projectGroups);
			Utils.AppendJSONStringValue<DomainMap<System.Int32, System.Int32>>(_str_.Append(", ").Append("\"underConstractionProjectPerGroupMap\" : "), underConstractionProjectPerGroupMap);
			// Passes the whole two-level map to a single append, leaving the rendering of the
			// ProjectGroup keys to that overload.
			Utils.AppendJSONStringValue<DomainMap<ProjectGroup, DomainMap<System.Int32, ProjectGroupComment>>>(_str_.Append(", ").Append("\"allComments\" : "), allComments);
			Utils.AppendJSONStringValue<System.Int32>(_str_.Append(", ").Append("\"currentMaxProjectGroupCommentId\" : "), currentMaxProjectGroupCommentId);
			Utils.AppendJSONStringValue<DomainMap<System.Int32, DeletedProjectGroup>>(_str_.Append(", ").Append("\"deletedProjectGroups\" : "), deletedProjectGroups);
			Utils.AppendJSONStringValue<DomainMap<System.Int32, GlobalPhase>>(_str_.Append(", ").Append("\"globalPhases\" : "), globalPhases);
		}
		/// <summary>
		/// Shared descriptor returned by GetDomainType. Its factory lambda calls the parameterless
		/// constructor, which leaves every field at its default until FillFromRawImpl runs.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(Pipeline), "Pipeline", () => new Pipeline(), -2);
		protected override DomainType GetDomainType() { 	return DomainType; }

	}


}
