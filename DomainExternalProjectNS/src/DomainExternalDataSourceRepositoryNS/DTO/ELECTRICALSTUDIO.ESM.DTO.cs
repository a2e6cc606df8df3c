/*
 * Declares two domain DTOs, ESMSMS and ESMSMSChange, that add no fields of their own. Their
 * raw-conversion and JSON overrides only defer to the base class, so the data they carry is
 * whatever ESMMilestone and ESMMilestoneChange hold. What each class adds is its own static
 * DomainType, which pairs the class with its name string and with a factory built on the
 * parameterless constructor. GetDomainType hands that instance back.
 */
using System.Text;
using Evsalin.Domain;
using Evsalin.Domain.Storage;
using DomainDTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
public class ESMSMS : ESMMilestone
{
  //for IRawConvertible. do not use
  public ESMSMS() {}

  protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
    base.ToRawImpl<TRaw>(rawConvertor, raw);
  }

  protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
    base.FillFromRawImpl<TRaw>(rawConvertor, raw);
  }

  protected override void AddFieldsToJSON(StringBuilder _str_) {
    base.AddFieldsToJSON(_str_);
  }
  
  protected override DomainType GetDomainType() {
    return DomainType;
  }
  
  public static readonly DomainType DomainType = new DomainType(typeof(ESMSMS), "ESMSMS", () => new ESMSMS(), -2);
}

public class ESMSMSChange : ESMMilestoneChange
{
  //for IRawConvertible. do not use
  public ESMSMSChange() {}

  protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
    base.ToRawImpl<TRaw>(rawConvertor, raw);
  }

  protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
    base.FillFromRawImpl<TRaw>(rawConvertor, raw);
  }

  protected override void AddFieldsToJSON(StringBuilder _str_) {
    base.AddFieldsToJSON(_str_);
  }
  
  protected override DomainType GetDomainType() {
    return DomainType;
  }
  
  public static readonly DomainType DomainType = new DomainType(typeof(ESMSMSChange), "ESMSMSChange", () => new ESMSMSChange(), -2);
}
}
