/*
 * Defines ProjectData, a DomainScalarDTO holding two integer ids, an assignment count and a string
 * id, with raw conversion through IRawConvertor, JSON rendering and a shared DomainType. ToRawImpl
 * and FillFromRawImpl each run the base class first and then handle the four fields under matching
 * DtoClassesIds keys.
 */
using System.Text; 
using DomainDTO;
using Evsalin.Domain.Object; 
using Evsalin.Domain.Storage; 
using DomainExternalDataSourceRepositoryNS;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
	public partial class ProjectData : Evsalin.Domain.DTO.DomainScalarDTO
	{
		/// <summary>
		/// The two integer ids are kept side by side; nothing here links or checks one against the
		/// other, and both are 0 on a fresh instance.
		/// </summary>
		public int internalProjectId;
		public int extProjectId;
		public int assignmentCount;
		/// <summary>
		/// This is the only reference-type field and stays null until it is set or filled.
		/// </summary>
		public string esmDataSourceId;

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.ProjectData_internalProjectId, internalProjectId);
			AddField(rawConvertor, raw, DtoClassesIds.ProjectData_extProjectId, extProjectId);
			AddField(rawConvertor, raw, DtoClassesIds.ProjectData_assignmentCount, assignmentCount);
			AddField(rawConvertor, raw, DtoClassesIds.ProjectData_esmDataSourceId, esmDataSourceId);
		}
		
		/// <summary>
		/// Overwrites all four fields from the keys that ToRawImpl wrote, in the same order.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{	
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor,raw, DtoClassesIds.ProjectData_internalProjectId, out  internalProjectId);
			GetField(rawConvertor,raw, DtoClassesIds.ProjectData_extProjectId, out  extProjectId);
			GetField(rawConvertor,raw, DtoClassesIds.ProjectData_assignmentCount, out  assignmentCount);
			GetField(rawConvertor,raw, DtoClassesIds.ProjectData_esmDataSourceId, out  esmDataSourceId);
		}

		public ProjectData() : base()
		{
		}

		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"internalProjectId\" : "), internalProjectId);
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"extProjectId\" : "), extProjectId);
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"assignmentCount\" : "), assignmentCount);
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"esmDataSourceId\" : "), esmDataSourceId);
		}
	}

     partial class ProjectData 
	{
		/// <summary>
		/// Static registration shared by all instances; the lambda calls the parameterless
		/// constructor.
		/// </summary>
		public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(ProjectData), "ProjectData", () => new ProjectData(), -2);

		protected override Evsalin.Domain.DomainType GetDomainType()
		{
			return DomainType;
		}
	}
}
