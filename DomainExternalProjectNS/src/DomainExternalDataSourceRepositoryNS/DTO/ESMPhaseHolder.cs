/*
 * Groups new phases, changed phases and removed entries as strings; ESMProjectStepsUpdate carries
 * it in phasesHolder.
 */
using DomainDTO.DTO;
using DomainDTO;
using Evsalin.Domain.DTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
  public partial class ESMPhaseHolder
  {
    public DomainCollection<ESMPhase> newPhases;

    public DomainCollection<ESMPhaseChange> changed;

    public DomainCollection<string> removed;
  }
}
