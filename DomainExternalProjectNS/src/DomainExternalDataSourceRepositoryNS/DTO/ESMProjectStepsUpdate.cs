/*
 * Update payload for a project's steps and project data, with steps split across steps, newSteps,
 * removedSteps and changedSteps. The designer part writes, reads and JSON-prints every field in
 * declaration order under its DtoClassesIds key.
 */
using DomainDTO.DTO;
using DomainDTO;
using Evsalin.Domain.DTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
  public partial class ESMProjectStepsUpdate
  {
    public string projectId;

    public DomainCollection<ESMStep> steps;

    public DomainCollection<ESMStep> newSteps;

    public DomainCollection<string> removedSteps;

    public DomainCollection<string> tags;

    public string bookingId;

    public string portfolioName;

    public string businessName;

    public string entityName;

    public string groupId;

    public string attributes;

    public string sapInternalProjectType;

    public string projectType;

    public string calendarId;

    public DomainCollection<string> ucltAssignments;

    /// <summary>
    /// Phase additions, changes and removals, nested as an ESMPhaseHolder.
    /// </summary>
    public ESMPhaseHolder phasesHolder;

    public bool shiftTasks;

    public string syncModeFromElvenix;

    public ESMChangedStepsHolder changedSteps;
  }
}
