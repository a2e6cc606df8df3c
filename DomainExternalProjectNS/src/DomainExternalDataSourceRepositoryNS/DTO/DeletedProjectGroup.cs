/*
 * Keeps a ProjectGroup together with a DateTime deletedAt and an int deletedBy, and converts all
 * three to and from a raw storage form and a JSON fragment. In both directions the base class is
 * handled first, then the fields in declaration order under the DeletedProjectGroup keys.
 */
using System;
using System.Text;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
  public class DeletedProjectGroup: Evsalin.Domain.DTO.DomainScalarDTO
  {
    public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(DeletedProjectGroup), "DeletedProjectGroup", () => new DeletedProjectGroup(), -2 );
    /// <summary>
    /// Null until set; a null group is passed to AddField and AppendJSONStringValue unchanged.
    /// </summary>
    public ProjectGroup projectGroup;
    /// <summary>
    /// Written with the generic AddField and GetField, whereas DateHolder sends its DateTime
    /// through AddDateField and GetDateField. Keep each date field paired with the same helper on
    /// both the write and the read side.
    /// </summary>
    public DateTime deletedAt;
    public int deletedBy;

    public  DeletedProjectGroup() {  
    }

    protected override void ToRawImpl<TRaw>( Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw ) {
      base.ToRawImpl( rawConvertor, raw );
      AddField( rawConvertor, raw, DtoClassesIds.DeletedProjectGroup_projectGroup, projectGroup );
      AddField( rawConvertor, raw, DtoClassesIds.DeletedProjectGroup_deletedAt, deletedAt );
      AddField( rawConvertor, raw, DtoClassesIds.DeletedProjectGroup_deletedBy, deletedBy );
    }

    protected override void FillFromRawImpl<TRaw>( Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw ) {
      base.FillFromRawImpl( rawConvertor, raw );
      GetField( rawConvertor, raw, DtoClassesIds.DeletedProjectGroup_projectGroup, out projectGroup );
      GetField( rawConvertor, raw, DtoClassesIds.DeletedProjectGroup_deletedAt, out deletedAt );
      GetField( rawConvertor, raw, DtoClassesIds.DeletedProjectGroup_deletedBy, out deletedBy );
    }

    protected override void AddFieldsToJSON( StringBuilder _str_ ) {
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "projectGroup" ).Append( "\" : " ), projectGroup );
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "deletedAt" ).Append( "\" : " ), deletedAt );
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "deletedBy" ).Append( "\" : " ), deletedBy );
    }

    protected override Evsalin.Domain.DomainType GetDomainType() => DomainType;
  }
}
