/*
 * Holds one external data source's settings: a type, a connection string and three free string
 * parameters. It moves them to and from a raw form through an IRawConvertor, keying each field
 * with a DtoClassesIds constant. ToRawImpl writes and FillFromRawImpl reads the same five keys,
 * each after the base class has handled its own state, and AddFieldsToJSON renders the same fields
 * as JSON members. The static DomainType links the class to its name and to a factory that builds
 * blank instances.
 */
using System.Text;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
using Evsalin.Domain;

using DomainDTO;

namespace DomainExternalResourcePoolNS.DTO
{
	public class ExternalDataSourceParameters : DomainScalarDTO 
	{
		/// <summary>
		/// Written and read through AddEnumField/GetEnumField, not the general overloads; a new
		/// instance holds the enum's zero value until filled.
		/// </summary>
		public ExternalDataSourceType type;
		public string connection;
		public string param1;
		public string param2;
		public string param3;

		public ExternalDataSourceParameters()
		{
		}

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			// Base state is written before this class's fields, so the raw form carries the
			// inherited part too; dropping this call would leave it out.
			base.ToRawImpl(rawConvertor, raw);

			AddEnumField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceParameters_type, this.type);
			AddField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceParameters_connection, this.connection);
			AddField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceParameters_param1, this.param1);
			AddField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceParameters_param2, this.param2);
			AddField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceParameters_param3, this.param3);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);

			// The keys match ToRawImpl one for one; a field added to only one of the two methods,
			// or left out of AddFieldsToJSON, will not survive a round trip.
			GetEnumField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceParameters_type, out this.type);
			GetField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceParameters_connection, out this.connection);
			GetField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceParameters_param1, out this.param1);
			GetField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceParameters_param2, out this.param2);
			GetField(rawConvertor, raw, DtoClassesIds.ExternalDataSourceParameters_param3, out this.param3);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			// Every entry, the first included, starts with ", " and no brace is written, so this
			// text only joins after members already in the builder.
			_str_.Append(", ").Append("\"type\" : ").AppendJSONStringValue(this.type);
			_str_.Append(", ").Append("\"connection\" : ").AppendJSONStringValue(this.connection);
			_str_.Append(", ").Append("\"param1\" : ").AppendJSONStringValue(this.param1);
			_str_.Append(", ").Append("\"param2\" : ").AppendJSONStringValue(this.param2);
			_str_.Append(", ").Append("\"param3\" : ").AppendJSONStringValue(this.param3);
		}


		protected override DomainType GetDomainType()
		{
			return DomainType;
		}

		/// <summary>
		/// The factory lambda lets any holder of this descriptor create an empty instance through
		/// the public parameterless constructor.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(ExternalDataSourceParameters), nameof(ExternalDataSourceParameters), () => new ExternalDataSourceParameters(), -2);
	};
};
