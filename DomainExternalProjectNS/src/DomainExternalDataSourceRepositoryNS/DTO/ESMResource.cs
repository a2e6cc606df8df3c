/*
 * Resource record covering identity, capacity, groups, teams and an active window. Its designer
 * part handles startDate and endDate through the date-field calls and type through the enum-field
 * call, while every other field goes through AddField.
 */
using System;
using DomainDTO.DTO;
using DomainDTO;
using Evsalin.Domain.DTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
  public partial class ESMResource
  {
    public string id;

    public string name;

    public string email;

    public int capacity;

    public DomainCollection<string> groups;

    public System.DateTime startDate;

    public System.DateTime endDate;

    public bool isLocal;

    public string skills;

    public string initials;

    public string resLevel;

    public bool isGeneric;

    public string personalId;

    public string calendarId;

    public bool isDeleted;

    public string attributes;

    public ExternalResourceType type;

    public ESMTeamsOverview teams;
  }
}
