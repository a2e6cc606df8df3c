/*
 * Holds one ESMBudgetSettings object, serialized as the nested budgetSettings field.
 */
using DomainDTO.DTO;
using DomainDTO;
using Evsalin.Domain.DTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
  public partial class ESMProjectSettings
  {
    public ESMBudgetSettings budgetSettings;
  }
}
