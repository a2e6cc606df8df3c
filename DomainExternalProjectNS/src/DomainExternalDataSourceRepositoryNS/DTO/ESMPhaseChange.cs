/*
 * Fields of one entry in ESMPhaseHolder.changed; the designer part stores, reloads and JSON-prints
 * each under its own DtoClassesIds key.
 */
using DomainDTO.DTO;
using DomainDTO;
using Evsalin.Domain.DTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
  public partial class ESMPhaseChange
  {
    public string id;

    public StringHolder name;

    public DateHolder startDate;

    public DateHolder endDate;

    public StringHolder description;

    public ESMPhaseStageHolder stage;
  }
}
