using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Types;

namespace DomainExternalProjectNS.DTO
{
	/// <summary>
	/// A GESResourcePool
	/// </summary>
	public class GESResourcePool : DomainScalarDTO
	{

		/// <summary>
		/// The static domain type object
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(GESResourcePool),
			"GESResourcePool", () => new GESResourcePool(), DomainID.System);

		/// <summary>
		/// The field "groups"
		/// </summary>
		public DomainCollection<GESGroup> groups;

		/// <summary>
		/// The field "users"
		/// </summary>
		public DomainCollection<GESUser> users;



		/// <summary>
		/// Constructor
		/// </summary>
		public GESResourcePool()
		{
		}



		/// <summary>
		/// Adds fields to a raw representative.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			// Groups and users are two independent collections written after the base fields.
			base.ToRawImpl(rawConvertor, raw);

			AddField(rawConvertor, raw, DtoClassesIds.GESResourcePool_groups, 
				this.groups);

			// Users are stored separately from groups, and nothing here links a user to a group.
			AddField(rawConvertor, raw, DtoClassesIds.GESResourcePool_users, 
				this.users);

		}



		/// <summary>
		/// Retrieves fields from a raw representative.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			// The base is read first, then groups and users in the same order they were written.
			base.FillFromRawImpl(rawConvertor, raw);

			GetField(rawConvertor, raw, DtoClassesIds.GESResourcePool_groups, 
				out this.groups);

			GetField(rawConvertor, raw, DtoClassesIds.GESResourcePool_users, 
				out this.users);

		}



		/// <summary>
		/// Add JSON fields to a StringBuilder
		/// </summary>
		protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
		{
			// Each collection is passed to the JSON helper as a whole and gets a leading ", ".
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groups\" : "), 
				this.groups);

			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"users\" : "), 
				this.users);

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
