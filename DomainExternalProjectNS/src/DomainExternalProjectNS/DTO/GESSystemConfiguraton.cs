/*
 * Holds one configuration record made of project identifications, field lists, field and group
 * mappings, scopes and a single flag. It moves this record between object form and a raw form
 * through a caller-supplied IRawConvertor. ToRawImpl lets the base class write its part first,
 * then writes each field under its own DtoClassesIds key. FillFromRawImpl reads the same keys back
 * into the fields, and AddFieldsToJSON appends one key/value pair per field. GetDomainType exposes
 * the static descriptor that ties the class to its name and a parameterless factory.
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
  public class GESSystemConfiguraton : DomainScalarDTO
  {
    public string defaultProjectIdentification;

    public DomainCollection<string> availableProjectIdentification;

    public DomainCollection<GESElvenixField> elvenixFields;

    public DomainCollection<GESExternalField> externalFields;

    /// <summary>
    /// The default and available field mappings are declared with different element types,
    /// GESFieldMapping and GESAvailableFieldMapping, and are stored under separate keys. The two
    /// group mappings below follow the same split.
    /// </summary>
    public DomainCollection<GESFieldMapping> defaultFieldsMapping;

    public DomainCollection<GESAvailableFieldMapping> availableFieldsMapping;

    public DomainCollection<GESGroupMapping> defaultGroupsMapping;

    public DomainCollection<GESAvailableGroupMapping> availableGroupsMapping;

    public DomainCollection<string> defaultScope;

    public DomainCollection<GESQuery> availableScopes;

    public bool usersInSelectedScope;

    /// <summary>
    /// Every field keeps its C# default until FillFromRawImpl or a caller sets it: collections and
    /// strings are null and usersInSelectedScope is false.
    /// </summary>
    public GESSystemConfiguraton()
      : base()
    {
    }

    /// <summary>
    /// The base part goes into raw before any field, then comes one entry per field. A field added
    /// to the class must also be added here, in FillFromRawImpl and in AddFieldsToJSON, or it is
    /// left out of that form.
    /// </summary>
    protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.ToRawImpl(rawConvertor, raw);
      this.AddField(rawConvertor, raw, DtoClassesIds.GESSystemConfiguraton_defaultProjectIdentification, this.defaultProjectIdentification);
      this.AddField(rawConvertor, raw, DtoClassesIds.GESSystemConfiguraton_availableProjectIdentification, this.availableProjectIdentification);
      this.AddField(rawConvertor, raw, DtoClassesIds.GESSystemConfiguraton_elvenixFields, this.elvenixFields);
      this.AddField(rawConvertor, raw, DtoClassesIds.GESSystemConfiguraton_externalFields, this.externalFields);
      this.AddField(rawConvertor, raw, DtoClassesIds.GESSystemConfiguraton_defaultFieldsMapping, this.defaultFieldsMapping);
      this.AddField(rawConvertor, raw, DtoClassesIds.GESSystemConfiguraton_availableFieldsMapping, this.availableFieldsMapping);
      this.AddField(rawConvertor, raw, DtoClassesIds.GESSystemConfiguraton_defaultGroupsMapping, this.defaultGroupsMapping);
      this.AddField(rawConvertor, raw, DtoClassesIds.GESSystemConfiguraton_availableGroupsMapping, this.availableGroupsMapping);
      this.AddField(rawConvertor, raw, DtoClassesIds.GESSystemConfiguraton_defaultScope, this.defaultScope);
      this.AddField(rawConvertor, raw, DtoClassesIds.GESSystemConfiguraton_availableScopes, this.availableScopes);
      this.AddField(rawConvertor, raw, DtoClassesIds.GESSystemConfiguraton_usersInSelectedScope, this.usersInSelectedScope);
    }

    /// <summary>
    /// This mirrors ToRawImpl: it reads the base part first, then assigns each field through an out
    /// argument. Each field uses the same DtoClassesIds key ToRawImpl wrote it under, so a key that
    /// differs between the two methods leaves that field unfilled on a round trip.
    /// </summary>
    protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.FillFromRawImpl(rawConvertor, raw);
      this.GetField(rawConvertor, raw, DtoClassesIds.GESSystemConfiguraton_defaultProjectIdentification, out this.defaultProjectIdentification);
      this.GetField(rawConvertor, raw, DtoClassesIds.GESSystemConfiguraton_availableProjectIdentification, out this.availableProjectIdentification);
      this.GetField(rawConvertor, raw, DtoClassesIds.GESSystemConfiguraton_elvenixFields, out this.elvenixFields);
      this.GetField(rawConvertor, raw, DtoClassesIds.GESSystemConfiguraton_externalFields, out this.externalFields);
      this.GetField(rawConvertor, raw, DtoClassesIds.GESSystemConfiguraton_defaultFieldsMapping, out this.defaultFieldsMapping);
      this.GetField(rawConvertor, raw, DtoClassesIds.GESSystemConfiguraton_availableFieldsMapping, out this.availableFieldsMapping);
      this.GetField(rawConvertor, raw, DtoClassesIds.GESSystemConfiguraton_defaultGroupsMapping, out this.defaultGroupsMapping);
      this.GetField(rawConvertor, raw, DtoClassesIds.GESSystemConfiguraton_availableGroupsMapping, out this.availableGroupsMapping);
      this.GetField(rawConvertor, raw, DtoClassesIds.GESSystemConfiguraton_defaultScope, out this.defaultScope);
      this.GetField(rawConvertor, raw, DtoClassesIds.GESSystemConfiguraton_availableScopes, out this.availableScopes);
      this.GetField(rawConvertor, raw, DtoClassesIds.GESSystemConfiguraton_usersInSelectedScope, out this.usersInSelectedScope);
    }

    /// <summary>
    /// Appends a pair for each field, with the JSON key spelled as the field name, so renaming a
    /// field means editing this string separately. Every pair begins with ", ", so this text only
    /// forms valid JSON after earlier content in the same object.
    /// </summary>
    protected override void AddFieldsToJSON(StringBuilder _str_)
    {
      Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"defaultProjectIdentification\" : "), this.defaultProjectIdentification);
      Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"availableProjectIdentification\" : "), this.availableProjectIdentification);
      Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"elvenixFields\" : "), this.elvenixFields);
      Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"externalFields\" : "), this.externalFields);
      Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"defaultFieldsMapping\" : "), this.defaultFieldsMapping);
      Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"availableFieldsMapping\" : "), this.availableFieldsMapping);
      Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"defaultGroupsMapping\" : "), this.defaultGroupsMapping);
      Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"availableGroupsMapping\" : "), this.availableGroupsMapping);
      Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"defaultScope\" : "), this.defaultScope);
      Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"availableScopes\" : "), this.availableScopes);
      Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"usersInSelectedScope\" : "), this.usersInSelectedScope);
    }

    /// <summary>
    /// Returns the shared static descriptor rather than building one, so every instance reports the
    /// same DomainType object.
    /// </summary>
    protected override DomainType GetDomainType()
    {
      return GESSystemConfiguraton.DomainType;
    }

    /// <summary>
    /// Built once when the class is initialized, from the type, its name string, a factory lambda
    /// that creates an empty instance, and the value -2.
    /// </summary>
    public static readonly DomainType DomainType = new DomainType(typeof(GESSystemConfiguraton), "GESSystemConfiguraton", () => new GESSystemConfiguraton(), -2);
  }
}
