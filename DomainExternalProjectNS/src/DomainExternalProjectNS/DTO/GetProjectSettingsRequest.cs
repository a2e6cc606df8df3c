/*
 * Defines a request type that has no fields of its own. Raw conversion defers entirely to the base
 * class and the JSON output adds nothing, so only the type identity carried by DomainType sets it
 * apart from the other empty DTOs.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;
using System.Text;
using Domain;

namespace DomainExternalProjectNS.DTO
{
  public class GetProjectSettingsRequest : DomainScalarDTO
  {
    public GetProjectSettingsRequest()
      : base()
    {
    }

    protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.ToRawImpl(rawConvertor, raw);
    }

    protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.FillFromRawImpl(rawConvertor, raw);
    }

    /// <summary>
    /// There are no fields, so nothing is appended after whatever content precedes this call.
    /// </summary>
    protected override void AddFieldsToJSON(StringBuilder _str_)
    {
    }

    protected override DomainType GetDomainType()
    {
      return GetProjectSettingsRequest.DomainType;
    }

    public static readonly DomainType DomainType = new DomainType(typeof(GetProjectSettingsRequest), "GetProjectSettingsRequest", () => new GetProjectSettingsRequest(), -2);
  }
}
