/*
 * Defines ProjectPlanningOptions, a DomainScalarDTO with a single double, priorityImportance. The
 * class writes and reads it under one DtoClassesIds key after the base-class fields, appends it as
 * a JSON member, and returns a shared static DomainType.
 */
using System.Text; 
using DomainDTO;
using Evsalin.Domain.Object; 
using Evsalin.Domain.Storage; 
using DomainExternalDataSourceRepositoryNS;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
	public partial class ProjectPlanningOptions : Evsalin.Domain.DTO.DomainScalarDTO
	{
		/// <summary>
		/// Any double is stored as given; no range is enforced here, and a fresh instance holds 0.
		/// </summary>
		public double priorityImportance;

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.ProjectPlanningOptions_priorityImportance, priorityImportance);
		}
		
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{	
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor,raw, DtoClassesIds.ProjectPlanningOptions_priorityImportance, out  priorityImportance);
		}

		public ProjectPlanningOptions() : base()
		{
		}

		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			Utils.AppendJSONStringValue (_str_.Append(", " ).Append ("\"priorityImportance\" : "), priorityImportance);
		}
	}

     partial class ProjectPlanningOptions 
	{
		public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(ProjectPlanningOptions), "ProjectPlanningOptions", () => new ProjectPlanningOptions(), -2);

		protected override Evsalin.Domain.DomainType GetDomainType()
		{
			return DomainType;
		}
	}
}
