/*
 * Holds an int-keyed map of CalendarDefinition objects plus an int useCalendarOption, and moves
 * them between the object, a raw storage form and a JSON fragment. ToRawImpl and FillFromRawImpl
 * mirror each other: each lets the base class run first, then handles the two fields under
 * matching DtoClassesIds keys.
 */
namespace DomainExternalDataSourceRepositoryNS.DTO
{
  public class CalendarRepository: Evsalin.Domain.DTO.DomainScalarDTO
  {
    /// <summary>
    /// GetDomainType returns this one shared instance for every object of the type. The lambda
    /// builds empty objects, whose map is null and option zero until they are set or read back.
    /// </summary>
    public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(CalendarRepository), "CalendarRepository", () => new CalendarRepository(), -2 );
    public DomainMap<int,CalendarDefinition> calendarDefinitions;
    public int useCalendarOption;

    public  CalendarRepository() {  
    }

    protected override void ToRawImpl<TRaw>( Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw ) {
      base.ToRawImpl( rawConvertor, raw );
      AddField( rawConvertor, raw, DtoClassesIds.CalendarRepository_calendarDefinitions, calendarDefinitions );
      AddField( rawConvertor, raw, DtoClassesIds.CalendarRepository_useCalendarOption, useCalendarOption );
    }

    protected override void FillFromRawImpl<TRaw>( Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw ) {
      base.FillFromRawImpl( rawConvertor, raw );
      GetField( rawConvertor, raw, DtoClassesIds.CalendarRepository_calendarDefinitions, out calendarDefinitions );
      GetField( rawConvertor, raw, DtoClassesIds.CalendarRepository_useCalendarOption, out useCalendarOption );
    }

    protected override void AddFieldsToJSON( System.Text.StringBuilder _str_ ) {
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "calendarDefinitions" ).Append( "\" : " ), calendarDefinitions );
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "useCalendarOption" ).Append( "\" : " ), useCalendarOption );
    }

    protected override Evsalin.Domain.DomainType GetDomainType() => DomainType;
  }
}
