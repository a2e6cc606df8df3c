using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Types;

namespace DomainExternalProjectNS.DTO
{
	/// <summary>
	/// A GESImportResponseExtended
	/// </summary>
	public class GESImportResponseExtended : DomainScalarDTO
	{

		/// <summary>
		/// The static domain type object
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(GESImportResponseExtended),
			"GESImportResponseExtended", () => new GESImportResponseExtended(), DomainID.System);

		/// <summary>
		/// The field "resourcePoolDataSource"
		/// </summary>
		public ESMResourcePoolDataSource resourcePoolDataSource;

		/// <summary>
		/// The field "projectDataSources"
		/// </summary>
		public DomainCollection<ESMProjectsDataSource> projectDataSources;



		/// <summary>
		/// Constructor
		/// </summary>
		public GESImportResponseExtended()
		{
		}



		/// <summary>
		/// Adds fields to a raw representative.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);

			// The nested data source is written through the general AddField overload, like the
			// plain string fields.
			AddField(rawConvertor, raw, DtoClassesIds.GESImportResponseExtended_resourcePoolDataSource, 
				this.resourcePoolDataSource);

			// The collection is stored as a single field under its own id; an empty or null
			// collection still goes through this one call.
			AddField(rawConvertor, raw, DtoClassesIds.GESImportResponseExtended_projectDataSources, 
				this.projectDataSources);

		}



		/// <summary>
		/// Retrieves fields from a raw representative.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			// The base is filled before the two data-source fields, matching the order used in
			// ToRawImpl.
			base.FillFromRawImpl(rawConvertor, raw);

			GetField(rawConvertor, raw, DtoClassesIds.GESImportResponseExtended_resourcePoolDataSource, 
				out this.resourcePoolDataSource);

			GetField(rawConvertor, raw, DtoClassesIds.GESImportResponseExtended_projectDataSources, 
				out this.projectDataSources);

		}



		/// <summary>
		/// Add JSON fields to a StringBuilder
		/// </summary>
		protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
		{
			// Non-string values also go through AppendJSONStringValue, so the formatting for each
			// value type is decided by that helper.
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resourcePoolDataSource\" : "), 
				this.resourcePoolDataSource);

			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectDataSources\" : "), 
				this.projectDataSources);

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
