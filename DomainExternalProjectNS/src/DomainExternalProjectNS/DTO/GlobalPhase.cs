/*
 * Carries one phase record: integer ids, a name and short name, a stage enum, four planning dates,
 * a description, a color id, a business value with a flag beside it, and an update time. ToRawImpl
 * writes the base part, then each field under its DtoClassesIds key. It uses the enum writer for
 * stage, the date writer for the four planning dates and the general writer for the rest.
 * FillFromRawImpl reads them back with matching readers in the same order, and AddFieldsToJSON
 * emits the fields under their own names.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;
using System;
using System.Text;
using Domain;

namespace DomainExternalProjectNS.DTO
{
  public class GlobalPhase : DomainScalarDTO
  {
    public int id;

    public int projectGroupId;

    public int typeId;

    public string name;

    /// <summary>
    /// Stored through AddEnumField and GetEnumField rather than the general pair, so the
    /// enum-specific conversion handles it.
    /// </summary>
    public PhaseStage stage;

    /// <summary>
    /// The four planning DateTime fields are all converted with AddDateField and GetDateField; any
    /// DateTime field must use the same kind of writer and reader in both raw methods.
    /// </summary>
    public DateTime startWishDate;

    public DateTime startOriginalDeadline;

    public DateTime endWishDate;

    public DateTime endOriginalDeadline;

    public string description;

    public string shortName;

    public int colorId;

    /// <summary>
    /// Kept as a separate bool next to businessValue; each is written and read on its own, and no
    /// code here links one to the other.
    /// </summary>
    public bool hasBusinessValue;

    public int businessValue;

    /// <summary>
    /// Unlike the four planning dates, this DateTime is written and read with the general AddField
    /// and GetField overloads.
    /// </summary>
    public DateTime updatedOn;

    /// <summary>
    /// Fields start at C# defaults: ints 0, strings null, DateTime values DateTime.MinValue,
    /// hasBusinessValue false and stage the enum's zero value.
    /// </summary>
    public GlobalPhase()
      : base()
    {
    }

    /// <summary>
    /// Writes the base part first, then the fields. Each field's writer pairs with a reader of the
    /// same kind in FillFromRawImpl: enum for stage, date for the planning dates, general for
    /// everything else.
    /// </summary>
    protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.ToRawImpl(rawConvertor, raw);
      this.AddField(rawConvertor, raw, DtoClassesIds.GlobalPhase_id, this.id);
      this.AddField(rawConvertor, raw, DtoClassesIds.GlobalPhase_projectGroupId, this.projectGroupId);
      this.AddField(rawConvertor, raw, DtoClassesIds.GlobalPhase_typeId, this.typeId);
      this.AddField(rawConvertor, raw, DtoClassesIds.GlobalPhase_name, this.name);
      this.AddEnumField(rawConvertor, raw, DtoClassesIds.GlobalPhase_stage, this.stage);
      this.AddDateField(rawConvertor, raw, DtoClassesIds.GlobalPhase_startWishDate, this.startWishDate);
      this.AddDateField(rawConvertor, raw, DtoClassesIds.GlobalPhase_startOriginalDeadline, this.startOriginalDeadline);
      this.AddDateField(rawConvertor, raw, DtoClassesIds.GlobalPhase_endWishDate, this.endWishDate);
      this.AddDateField(rawConvertor, raw, DtoClassesIds.GlobalPhase_endOriginalDeadline, this.endOriginalDeadline);
      this.AddField(rawConvertor, raw, DtoClassesIds.GlobalPhase_description, this.description);
      this.AddField(rawConvertor, raw, DtoClassesIds.GlobalPhase_shortName, this.shortName);
      this.AddField(rawConvertor, raw, DtoClassesIds.GlobalPhase_colorId, this.colorId);
      this.AddField(rawConvertor, raw, DtoClassesIds.GlobalPhase_hasBusinessValue, this.hasBusinessValue);
      this.AddField(rawConvertor, raw, DtoClassesIds.GlobalPhase_businessValue, this.businessValue);
      this.AddField(rawConvertor, raw, DtoClassesIds.GlobalPhase_updatedOn, this.updatedOn);
    }

    /// <summary>
    /// Assigns every field through an out argument, using the same key and the same kind of reader
    /// ToRawImpl used for it, so the two lists have to change together.
    /// </summary>
    protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.FillFromRawImpl(rawConvertor, raw);
      this.GetField(rawConvertor, raw, DtoClassesIds.GlobalPhase_id, out this.id);
      this.GetField(rawConvertor, raw, DtoClassesIds.GlobalPhase_projectGroupId, out this.projectGroupId);
      this.GetField(rawConvertor, raw, DtoClassesIds.GlobalPhase_typeId, out this.typeId);
      this.GetField(rawConvertor, raw, DtoClassesIds.GlobalPhase_name, out this.name);
      this.GetEnumField(rawConvertor, raw, DtoClassesIds.GlobalPhase_stage, out this.stage);
      this.GetDateField(rawConvertor, raw, DtoClassesIds.GlobalPhase_startWishDate, out this.startWishDate);
      this.GetDateField(rawConvertor, raw, DtoClassesIds.GlobalPhase_startOriginalDeadline, out this.startOriginalDeadline);
      this.GetDateField(rawConvertor, raw, DtoClassesIds.GlobalPhase_endWishDate, out this.endWishDate);
      this.GetDateField(rawConvertor, raw, DtoClassesIds.GlobalPhase_endOriginalDeadline, out this.endOriginalDeadline);
      this.GetField(rawConvertor, raw, DtoClassesIds.GlobalPhase_description, out this.description);
      this.GetField(rawConvertor, raw, DtoClassesIds.GlobalPhase_shortName, out this.shortName);
      this.GetField(rawConvertor, raw, DtoClassesIds.GlobalPhase_colorId, out this.colorId);
      this.GetField(rawConvertor, raw, DtoClassesIds.GlobalPhase_hasBusinessValue, out this.hasBusinessValue);
      this.GetField(rawConvertor, raw, DtoClassesIds.GlobalPhase_businessValue, out this.businessValue);
      this.GetField(rawConvertor, raw, DtoClassesIds.GlobalPhase_updatedOn, out this.updatedOn);
    }

    /// <summary>
    /// Passes every value, whether int, string, enum, DateTime or bool, to
    /// Utils.AppendJSONStringValue after a ", \"name\" : " prefix. How each type is rendered is
    /// left to that helper, and the leading comma means this text follows earlier content.
    /// </summary>
    protected override void AddFieldsToJSON(StringBuilder _str_)
    {
      Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), this.id);
      Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectGroupId\" : "), this.projectGroupId);
      Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"typeId\" : "), this.typeId);
      Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), this.name);
      Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"stage\" : "), this.stage);
      Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"startWishDate\" : "), this.startWishDate);
      Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"startOriginalDeadline\" : "), this.startOriginalDeadline);
      Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"endWishDate\" : "), this.endWishDate);
      Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"endOriginalDeadline\" : "), this.endOriginalDeadline);
      Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"description\" : "), this.description);
      Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"shortName\" : "), this.shortName);
      Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"colorId\" : "), this.colorId);
      Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"hasBusinessValue\" : "), this.hasBusinessValue);
      Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"businessValue\" : "), this.businessValue);
      Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"updatedOn\" : "), this.updatedOn);
    }

    protected override DomainType GetDomainType()
    {
      return GlobalPhase.DomainType;
    }

    /// <summary>
    /// Static descriptor shared by all instances, built from the type, the name string, a factory
    /// for an empty GlobalPhase, and -2.
    /// </summary>
    public static readonly DomainType DomainType = new DomainType(typeof(GlobalPhase), "GlobalPhase", () => new GlobalPhase(), -2);
  }
}
