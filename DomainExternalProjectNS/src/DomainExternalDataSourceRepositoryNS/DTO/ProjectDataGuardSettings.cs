/*
 * Defines ProjectDataGuardSettings, a DomainScalarDTO that pairs a collection of integers with
 * three strings named id, endpoint and name. Raw conversion writes and reads these four after the
 * base-class fields, each under its own DtoClassesIds key. AddFieldsToJSON appends them as
 * comma-prefixed members, and GetDomainType returns a static DomainType created once.
 */
using System.Text; 
using DomainDTO;
using Evsalin.Domain.Object; 
using Evsalin.Domain.Storage; 
using DomainExternalDataSourceRepositoryNS;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
	public partial class ProjectDataGuardSettings : Evsalin.Domain.DTO.DomainScalarDTO
	{
		/// <summary>
		/// A DomainCollection of integers that is null until assigned or filled. The conversion and
		/// JSON methods pass it to the same helpers as the other fields without inspecting its
		/// contents here.
		/// </summary>
		public DomainCollection<int> fieldMapping; 
		public string id;
		public string endpoint;
		public string name;

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.ProjectDataGuardSettings_fieldMapping, fieldMapping);
			AddField(rawConvertor, raw, DtoClassesIds.ProjectDataGuardSettings_id, id);
			AddField(rawConvertor, raw, DtoClassesIds.ProjectDataGuardSettings_endpoint, endpoint);
			AddField(rawConvertor, raw, DtoClassesIds.ProjectDataGuardSettings_name, name);
		}
		
		/// <summary>
		/// Because fieldMapping is an out argument, GetField replaces the collection reference
		/// itself instead of adding items to an existing collection.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{	
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor,raw, DtoClassesIds.ProjectDataGuardSettings_fieldMapping, out  fieldMapping);
			GetField(rawConvertor,raw, DtoClassesIds.ProjectDataGuardSettings_id, out  id);
			GetField(rawConvertor,raw, DtoClassesIds.ProjectDataGuardSettings_endpoint, out  endpoint);
			GetField(rawConvertor,raw, DtoClassesIds.ProjectDataGuardSettings_name, out  name);
		}

		public ProjectDataGuardSettings() : base()
		{
		}

		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"fieldMapping\" : "), fieldMapping);
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"id\" : "), id);
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"endpoint\" : "), endpoint);
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"name\" : "), name);
		}
	}

     partial class ProjectDataGuardSettings 
	{
		/// <summary>
		/// Shared registration; GetDomainType returns this same object for every instance.
		/// </summary>
		public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(ProjectDataGuardSettings), "ProjectDataGuardSettings", () => new ProjectDataGuardSettings(), -2);

		protected override Evsalin.Domain.DomainType GetDomainType()
		{
			return DomainType;
		}
	}
}
