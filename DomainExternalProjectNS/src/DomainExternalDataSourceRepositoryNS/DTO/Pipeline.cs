/*
 * Holds the saved state of one pipeline and moves it between object fields, the framework's raw
 * form and JSON text. The state covers projects, archived projects, saved filters, project groups
 * with their comments, deleted groups, global phases, color settings and several integer counters.
 * ToRawImpl and FillFromRawImpl mirror each other: the base class handles its part first, then
 * each field is written or read under its own DtoClassesIds key. AddFieldsToJSON emits the same
 * fields as named pairs. A new field has to be added to all three methods, or it will not survive
 * a save and reload or appear in JSON.
 */
using System;
using System.Text;
using System.Linq;
using System.Runtime;
using Evsalin;
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Object;
using System.Dynamic;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
  /// <summary>
  /// Nested maps and collections hold other DTOs such as PipelineProject, ProjectGroup and
  /// GlobalPhase, so the whole pipeline graph is handed to AddField and GetField as field values.
  /// </summary>
  public class Pipeline: DomainScalarDTO
  {
    public string name;
    /// <summary>
    /// Keyed by int; archivedProjects uses the same key type with a separate ArchiveProject value
    /// type, so live and archived projects sit in two maps, not one.
    /// </summary>
    public DomainMap<int, PipelineProject> pipelineProjects;
    public DomainMap<int, ArchiveProject> archivedProjects;
    public System.DateTime updatedOn;
    public DomainMap<string, PipelineFilter> filters;
    /// <summary>
    /// currentMaxProjectId, currentMaxProjectGroupId, currentMaxGlobalPhaseId and
    /// currentMaxProjectGroupCommentId are plain ints that this class never updates; a new instance
    /// starts each at 0 until filled.
    /// </summary>
    public int currentMaxProjectId;
    public int currentMaxProjectGroupId;
    public int currentMaxGlobalPhaseId;
    public ColorScheme colorScheme;
    public Color lastProjectColor;
    public DomainCollection<int> notUsedProjectIds;
    public DomainMap<int, ProjectGroup> projectGroups;
    public DomainMap<int, int> underConstractionProjectPerGroupMap;
    /// <summary>
    /// Keyed by ProjectGroup objects rather than by the int keys projectGroups uses, with an inner
    /// map of comments by int for each group.
    /// </summary>
    public DomainMap<ProjectGroup, DomainMap<int, ProjectGroupComment>> allComments;
    public int currentMaxProjectGroupCommentId;
    public DomainMap<int, DeletedProjectGroup> deletedProjectGroups;
    public DomainMap<int, GlobalPhase> globalPhases;
    /// <summary>
    /// Leaves every field at its default (null references, zero ints, default DateTime); the
    /// DomainType factory below calls this parameterless constructor.
    /// </summary>
    public Pipeline()
    {
    }

    protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      // Base fields are written before the pipeline's own; each value is stored under its
      // DtoClassesIds key, and FillFromRawImpl must read that same key for the value to come back.
      base.ToRawImpl(rawConvertor, raw);
  AddField(rawConvertor, raw, DtoClassesIds.Pipeline_name, name);
AddField(rawConvertor, raw, DtoClassesIds.Pipeline_pipelineProjects, pipelineProjects);
AddField(rawConvertor, raw, DtoClassesIds.Pipeline_archivedProjects, archivedProjects);
AddField(rawConvertor, raw, DtoClassesIds.Pipeline_updatedOn, updatedOn);
AddField(rawConvertor, raw, DtoClassesIds.Pipeline_filters, filters);
AddField(rawConvertor, raw, DtoClassesIds.Pipeline_currentMaxProjectId, currentMaxProjectId);
AddField(rawConvertor, raw, DtoClassesIds.Pipeline_currentMaxProjectGroupId, currentMaxProjectGroupId);
AddField(rawConvertor, raw, DtoClassesIds.Pipeline_currentMaxGlobalPhaseId, currentMaxGlobalPhaseId);
AddField(rawConvertor, raw, DtoClassesIds.Pipeline_colorScheme, colorScheme);
AddField(rawConvertor, raw, DtoClassesIds.Pipeline_lastProjectColor, lastProjectColor);
AddField(rawConvertor, raw, DtoClassesIds.Pipeline_notUsedProjectIds, notUsedProjectIds);
AddField(rawConvertor, raw, DtoClassesIds.Pipeline_projectGroups, projectGroups);
AddField(rawConvertor, raw, DtoClassesIds.Pipeline_underConstractionProjectPerGroupMap, underConstractionProjectPerGroupMap);
AddField(rawConvertor, raw, DtoClassesIds.Pipeline_allComments, allComments);
AddField(rawConvertor, raw, DtoClassesIds.Pipeline_currentMaxProjectGroupCommentId, currentMaxProjectGroupCommentId);
AddField(rawConvertor, raw, DtoClassesIds.Pipeline_deletedProjectGroups, deletedProjectGroups);
AddField(rawConvertor, raw, DtoClassesIds.Pipeline_globalPhases, globalPhases);
    }

    protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      // Each GetField assigns its field through an out parameter, so a fill overwrites every
      // listed field rather than merging with what the instance held.
      base.FillFromRawImpl(rawConvertor, raw);
      GetField(rawConvertor, raw, DtoClassesIds.Pipeline_name, out name);
GetField(rawConvertor, raw, DtoClassesIds.Pipeline_pipelineProjects, out pipelineProjects);
GetField(rawConvertor, raw, DtoClassesIds.Pipeline_archivedProjects, out archivedProjects);
GetField(rawConvertor, raw, DtoClassesIds.Pipeline_updatedOn, out updatedOn);
GetField(rawConvertor, raw, DtoClassesIds.Pipeline_filters, out filters);
GetField(rawConvertor, raw, DtoClassesIds.Pipeline_currentMaxProjectId, out currentMaxProjectId);
GetField(rawConvertor, raw, DtoClassesIds.Pipeline_currentMaxProjectGroupId, out currentMaxProjectGroupId);
GetField(rawConvertor, raw, DtoClassesIds.Pipeline_currentMaxGlobalPhaseId, out currentMaxGlobalPhaseId);
GetField(rawConvertor, raw, DtoClassesIds.Pipeline_colorScheme, out colorScheme);
GetField(rawConvertor, raw, DtoClassesIds.Pipeline_lastProjectColor, out lastProjectColor);
GetField(rawConvertor, raw, DtoClassesIds.Pipeline_notUsedProjectIds, out notUsedProjectIds);
GetField(rawConvertor, raw, DtoClassesIds.Pipeline_projectGroups, out projectGroups);
GetField(rawConvertor, raw, DtoClassesIds.Pipeline_underConstractionProjectPerGroupMap, out underConstractionProjectPerGroupMap);
GetField(rawConvertor, raw, DtoClassesIds.Pipeline_allComments, out allComments);
GetField(rawConvertor, raw, DtoClassesIds.Pipeline_currentMaxProjectGroupCommentId, out currentMaxProjectGroupCommentId);
GetField(rawConvertor, raw, DtoClassesIds.Pipeline_deletedProjectGroups, out deletedProjectGroups);
GetField(rawConvertor, raw, DtoClassesIds.Pipeline_globalPhases, out globalPhases);
    }
	

		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
		    // Every pair is prefixed with ", ", so these fields follow whatever the caller already
		    // wrote into the builder; keys are literals, so renaming a field leaves its JSON key
		    // unchanged.
		    DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"pipelineProjects\" : "), pipelineProjects);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"archivedProjects\" : "), archivedProjects);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"updatedOn\" : "), updatedOn);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"filters\" : "), filters);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"currentMaxProjectId\" : "), currentMaxProjectId);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"currentMaxProjectGroupId\" : "), currentMaxProjectGroupId);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"currentMaxGlobalPhaseId\" : "), currentMaxGlobalPhaseId);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"colorScheme\" : "), colorScheme);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"lastProjectColor\" : "), lastProjectColor);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"notUsedProjectIds\" : "), notUsedProjectIds);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectGroups\" : "), projectGroups);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"underConstractionProjectPerGroupMap\" : "), underConstractionProjectPerGroupMap);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"allComments\" : "), allComments);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"currentMaxProjectGroupCommentId\" : "), currentMaxProjectGroupCommentId);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"deletedProjectGroups\" : "), deletedProjectGroups);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"globalPhases\" : "), globalPhases);
		}

		/// <summary>
		/// Returns the shared static descriptor, so every Pipeline reports the same DomainType.
		/// </summary>
		protected override DomainType GetDomainType() { return DomainType; }

		/// <summary>
		/// Created once per type; holds the type, its name string and a factory that returns an
		/// empty Pipeline.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(Pipeline), "Pipeline", () => { return new Pipeline(); }, -2);
	}
}
