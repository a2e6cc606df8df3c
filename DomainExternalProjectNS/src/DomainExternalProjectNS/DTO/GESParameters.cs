using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Types;

namespace DomainExternalProjectNS.DTO
{
	/// <summary>
	/// A GESParameters
	/// </summary>
	public class GESParameters : DomainScalarDTO
	{

		/// <summary>
		/// The static domain type object
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(GESParameters),
			"GESParameters", () => new GESParameters(), DomainID.System);

		/// <summary>
		/// The field "connection"
		/// </summary>
		public GESConnectionParameters connection;

		/// <summary>
		/// The field "scope"
		/// </summary>
		public DomainCollection<string> scope;

		/// <summary>
		/// The field "projectIdentification"
		/// </summary>
		public string projectIdentification;

		/// <summary>
		/// The field "fieldsMapping"
		/// </summary>
		public DomainCollection<GESFieldMapping> fieldsMapping;

		/// <summary>
		/// The field "groupsMapping"
		/// </summary>
		public DomainCollection<GESGroupMapping> groupsMapping;

		/// <summary>
		/// The field "usersInSelectedScope"
		/// </summary>
		public bool usersInSelectedScope;

		/// <summary>
		/// The field "noResourceId"
		/// </summary>
		public string noResourceId;



		/// <summary>
		/// Constructor
		/// </summary>
		public GESParameters()
		{
		}



		/// <summary>
		/// Adds fields to a raw representative.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			// The base fields are written before the connection, scope and mapping fields.
			base.ToRawImpl(rawConvertor, raw);

			// The nested connection object is stored as one field under its own id.
			AddField(rawConvertor, raw, DtoClassesIds.GESParameters_connection, 
				this.connection);

			// The scope is a collection of strings stored as a single field; nothing here rejects
			// an empty scope or duplicate entries.
			AddField(rawConvertor, raw, DtoClassesIds.GESParameters_scope, 
				this.scope);

			AddField(rawConvertor, raw, DtoClassesIds.GESParameters_projectIdentification, 
				this.projectIdentification);

			// The field and group mappings are separate collections under separate ids, so each
			// can be null or empty on its own.
			AddField(rawConvertor, raw, DtoClassesIds.GESParameters_fieldsMapping, 
				this.fieldsMapping);

			AddField(rawConvertor, raw, DtoClassesIds.GESParameters_groupsMapping, 
				this.groupsMapping);

			AddField(rawConvertor, raw, DtoClassesIds.GESParameters_usersInSelectedScope, 
				this.usersInSelectedScope);

			AddField(rawConvertor, raw, DtoClassesIds.GESParameters_noResourceId, 
				this.noResourceId);

		}



		/// <summary>
		/// Retrieves fields from a raw representative.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			// Reading mirrors ToRawImpl field for field; adding a field means adding it on both
			// sides with the same id.
			base.FillFromRawImpl(rawConvertor, raw);

			GetField(rawConvertor, raw, DtoClassesIds.GESParameters_connection, 
				out this.connection);

			GetField(rawConvertor, raw, DtoClassesIds.GESParameters_scope, 
				out this.scope);

			GetField(rawConvertor, raw, DtoClassesIds.GESParameters_projectIdentification, 
				out this.projectIdentification);

			GetField(rawConvertor, raw, DtoClassesIds.GESParameters_fieldsMapping, 
				out this.fieldsMapping);

			GetField(rawConvertor, raw, DtoClassesIds.GESParameters_groupsMapping, 
				out this.groupsMapping);

			GetField(rawConvertor, raw, DtoClassesIds.GESParameters_usersInSelectedScope, 
				out this.usersInSelectedScope);

			GetField(rawConvertor, raw, DtoClassesIds.GESParameters_noResourceId, 
				out this.noResourceId);

		}



		/// <summary>
		/// Add JSON fields to a StringBuilder
		/// </summary>
		protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
		{
			// The nested objects and collections are passed to the same JSON helper as the scalar
			// fields.
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"connection\" : "), 
				this.connection);

			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"scope\" : "), 
				this.scope);

			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectIdentification\" : "), 
				this.projectIdentification);

			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"fieldsMapping\" : "), 
				this.fieldsMapping);

			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groupsMapping\" : "), 
				this.groupsMapping);

			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"usersInSelectedScope\" : "), 
				this.usersInSelectedScope);

			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"noResourceId\" : "), 
				this.noResourceId);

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
