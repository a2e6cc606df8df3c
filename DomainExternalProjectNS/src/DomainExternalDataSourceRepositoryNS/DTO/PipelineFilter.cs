/*
 * Describes one saved pipeline filter: a string id and name, the owning user id, creation and
 * update times, the criteria as a nested PipelineFilterValue, the fields to show, and a
 * FilterSource value. Like the other DTOs here, it converts these to and from raw form under
 * DtoClassesIds keys and to JSON pairs. filterSource is the only field that goes through
 * AddEnumField and GetEnumField.
 */
using System;
using System.Text;
using System.Linq;
using System.Runtime;
using Evsalin;
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Object;
using System.Dynamic;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
  public class PipelineFilter: DomainScalarDTO
  {
    /// <summary>
    /// A string id, unlike the int keys used elsewhere; Pipeline keeps its filters in a map with
    /// string keys.
    /// </summary>
    public string id;
    public string name;
    public int userId;
    public System.DateTime createdOn;
    public System.DateTime updatedOn;
    /// <summary>
    /// Nested DTO that carries the actual criteria; it stays null on a new instance until filled or
    /// assigned.
    /// </summary>
    public PipelineFilterValue filter;
    public DomainCollection<PipelineFilterField> shownFields;
    public FilterSource filterSource;
    public PipelineFilter()
    {
    }

    protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.ToRawImpl(rawConvertor, raw);
  AddField(rawConvertor, raw, DtoClassesIds.PipelineFilter_id, id);
AddField(rawConvertor, raw, DtoClassesIds.PipelineFilter_name, name);
AddField(rawConvertor, raw, DtoClassesIds.PipelineFilter_userId, userId);
AddField(rawConvertor, raw, DtoClassesIds.PipelineFilter_createdOn, createdOn);
AddField(rawConvertor, raw, DtoClassesIds.PipelineFilter_updatedOn, updatedOn);
AddField(rawConvertor, raw, DtoClassesIds.PipelineFilter_filter, filter);
AddField(rawConvertor, raw, DtoClassesIds.PipelineFilter_shownFields, shownFields);
// Only filterSource is written as an enum field; shownFields, a collection of PipelineFilterField,
// goes through plain AddField.
AddEnumField(rawConvertor, raw, DtoClassesIds.PipelineFilter_filterSource, filterSource);
    }

    protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.FillFromRawImpl(rawConvertor, raw);
      GetField(rawConvertor, raw, DtoClassesIds.PipelineFilter_id, out id);
GetField(rawConvertor, raw, DtoClassesIds.PipelineFilter_name, out name);
GetField(rawConvertor, raw, DtoClassesIds.PipelineFilter_userId, out userId);
GetField(rawConvertor, raw, DtoClassesIds.PipelineFilter_createdOn, out createdOn);
GetField(rawConvertor, raw, DtoClassesIds.PipelineFilter_updatedOn, out updatedOn);
GetField(rawConvertor, raw, DtoClassesIds.PipelineFilter_filter, out filter);
GetField(rawConvertor, raw, DtoClassesIds.PipelineFilter_shownFields, out shownFields);
GetEnumField(rawConvertor, raw, DtoClassesIds.PipelineFilter_filterSource, out filterSource);
    }
	

		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
		    // createdOn and updatedOn are passed as DateTime values, so their JSON text depends on
		    // how the shared helper formats dates.
		    DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), id);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"userId\" : "), userId);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"createdOn\" : "), createdOn);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"updatedOn\" : "), updatedOn);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"filter\" : "), filter);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"shownFields\" : "), shownFields);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"filterSource\" : "), filterSource);
		}

		protected override DomainType GetDomainType() { return DomainType; }

		public static readonly DomainType DomainType = new DomainType(typeof(PipelineFilter), "PipelineFilter", () => { return new PipelineFilter(); }, -2);
	}
}
