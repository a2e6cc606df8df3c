/*
 * Resource group record. As in ESMResource, startDate and endDate use the date-field calls, while
 * the other fields use AddField.
 */
using System;
using DomainDTO.DTO;
using DomainDTO;
using Evsalin.Domain.DTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
  public partial class ESMResourceGroup
  {
    public string id;

    public string name;

    public System.DateTime startDate;

    public System.DateTime endDate;

    public bool isUCLT;

    public bool isLocal;

    public bool isDeleted;
  }
}
