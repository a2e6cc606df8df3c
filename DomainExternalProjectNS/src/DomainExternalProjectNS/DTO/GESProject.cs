using System;
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Types;

namespace DomainExternalProjectNS.DTO
{
	/// <summary>
	/// A GESProject
	/// </summary>
	public class GESProject : DomainScalarDTO
	{

		/// <summary>
		/// The static domain type object
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(GESProject),
			"GESProject", () => new GESProject(), DomainID.System);

		/// <summary>
		/// The field "id"
		/// </summary>
		public string id;

		/// <summary>
		/// The field "name"
		/// </summary>
		public string name;

		/// <summary>
		/// The field "isImported"
		/// </summary>
		public bool isImported;

		/// <summary>
		/// The field "originalWork"
		/// </summary>
		public double originalWork;

		/// <summary>
		/// The field "remainingWork"
		/// </summary>
		public double remainingWork;

		/// <summary>
		/// The field "startDate"
		/// </summary>
		public DateTime startDate;

		/// <summary>
		/// The field "endDate"
		/// </summary>
		public DateTime endDate;

		/// <summary>
		/// The field "tasksCount"
		/// </summary>
		public int tasksCount;

		/// <summary>
		/// The field "projectIssues"
		/// </summary>
		public DomainCollection<GESProjectIssue> projectIssues;



		/// <summary>
		/// Constructor
		/// </summary>
		public GESProject()
		{
		}



		/// <summary>
		/// Adds fields to a raw representative.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			// The base fields come first, then the project's own fields.
			base.ToRawImpl(rawConvertor, raw);

			AddField(rawConvertor, raw, DtoClassesIds.GESProject_id, 
				this.id);

			AddField(rawConvertor, raw, DtoClassesIds.GESProject_name, 
				this.name);

			AddField(rawConvertor, raw, DtoClassesIds.GESProject_isImported, 
				this.isImported);

			AddField(rawConvertor, raw, DtoClassesIds.GESProject_originalWork, 
				this.originalWork);

			AddField(rawConvertor, raw, DtoClassesIds.GESProject_remainingWork, 
				this.remainingWork);

			// The dates go through AddDateField, not AddField, so they use the date handling of
			// the raw convertor.
			AddDateField(rawConvertor, raw, DtoClassesIds.GESProject_startDate, 
				this.startDate);

			AddDateField(rawConvertor, raw, DtoClassesIds.GESProject_endDate, 
				this.endDate);

			// tasksCount is stored as given and is not derived here from projectIssues or any
			// other field.
			AddField(rawConvertor, raw, DtoClassesIds.GESProject_tasksCount, 
				this.tasksCount);

			// The issues collection is stored as one field under its own id.
			AddField(rawConvertor, raw, DtoClassesIds.GESProject_projectIssues, 
				this.projectIssues);

		}



		/// <summary>
		/// Retrieves fields from a raw representative.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			// Reading follows the same order and ids as ToRawImpl.
			base.FillFromRawImpl(rawConvertor, raw);

			GetField(rawConvertor, raw, DtoClassesIds.GESProject_id, 
				out this.id);

			GetField(rawConvertor, raw, DtoClassesIds.GESProject_name, 
				out this.name);

			GetField(rawConvertor, raw, DtoClassesIds.GESProject_isImported, 
				out this.isImported);

			GetField(rawConvertor, raw, DtoClassesIds.GESProject_originalWork, 
				out this.originalWork);

			GetField(rawConvertor, raw, DtoClassesIds.GESProject_remainingWork, 
				out this.remainingWork);

			// GetDateField pairs with AddDateField; reading a date with plain GetField would not
			// reverse that encoding.
			GetDateField(rawConvertor, raw, DtoClassesIds.GESProject_startDate, 
				out this.startDate);

			// The start and end dates are read independently, and no check is made that endDate
			// falls after startDate.
			GetDateField(rawConvertor, raw, DtoClassesIds.GESProject_endDate, 
				out this.endDate);

			GetField(rawConvertor, raw, DtoClassesIds.GESProject_tasksCount, 
				out this.tasksCount);

			GetField(rawConvertor, raw, DtoClassesIds.GESProject_projectIssues, 
				out this.projectIssues);

		}



		/// <summary>
		/// Add JSON fields to a StringBuilder
		/// </summary>
		protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
		{
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), 
				this.id);

			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), 
				this.name);

			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isImported\" : "), 
				this.isImported);

			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"originalWork\" : "), 
				this.originalWork);

			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"remainingWork\" : "), 
				this.remainingWork);

			// The DateTime values are handed to the same JSON helper as the strings, which decides
			// how they are formatted.
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"startDate\" : "), 
				this.startDate);

			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"endDate\" : "), 
				this.endDate);

			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"tasksCount\" : "), 
				this.tasksCount);

			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectIssues\" : "), 
				this.projectIssues);

		}



		/// <summary>
		/// Returns the DomainType of this object.
		/// </summary>
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
	}
} //ns: DomainExternalProjectNS.DTO
