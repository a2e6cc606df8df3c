/*
 * Wraps one ESMPhaseStage value, which goes through the enum-field calls rather than AddField.
 */
using DomainDTO.DTO;
using DomainDTO;
using Evsalin.Domain.DTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
  public partial class ESMPhaseStageHolder
  {
    public ESMPhaseStage value;
  }
}
