/*
 * Defines a response type with no fields. Raw writing and reading pass straight through to the
 * base class, and AddFieldsToJSON contributes nothing, so the class differs from its siblings only
 * through its own DomainType name and factory.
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
  public class GetProjectSettingsResponse : DomainScalarDTO
  {
    public GetProjectSettingsResponse()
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
    /// Left empty because the class declares no fields to emit.
    /// </summary>
    protected override void AddFieldsToJSON(StringBuilder _str_)
    {
    }

    protected override DomainType GetDomainType()
    {
      return GetProjectSettingsResponse.DomainType;
    }

    public static readonly DomainType DomainType = new DomainType(typeof(GetProjectSettingsResponse), "GetProjectSettingsResponse", () => new GetProjectSettingsResponse(), -2);
  }
}
