/*
 * Describes a phase type by an Int32 id, a name, an Int32 color and an update time, with raw and
 * JSON conversion that follows the shared DTO pattern.
 */
using System;
using System.Text;
using DomainDTO;
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Object;

namespace DomainExternalResourcePoolNS.DTO
{

	public class PhaseType : DomainScalarDTO
	{
		public System.Int32 id;
		public System.String name;
		/// <summary>
		/// Stored as one Int32 rather than as the Color type that Pipeline uses, so it is encoded
		/// like any other integer.
		/// </summary>
		public System.Int32 color;
		public System.DateTime updatedOn;

		public PhaseType() : base()
		{
		}

		/// <summary>
		/// Each field is written under its own key after the base fields. FillFromRawImpl must read
		/// the same keys, or a value written here is not read back.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.PhaseType_id, id);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.PhaseType_name, name);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.PhaseType_color, color);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.PhaseType_updatedOn, updatedOn);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.PhaseType_id, out id);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.PhaseType_name, out name);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.PhaseType_color, out color);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.PhaseType_updatedOn, out updatedOn);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			Utils.AppendJSONStringValue<System.Int32>(_str_.Append(", ").Append("\"id\" : "), id);
			// name and updatedOn use the non-generic append, while the two integers use the
			// generic one typed as Int32.
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
			Utils.AppendJSONStringValue<System.Int32>(_str_.Append(", ").Append("\"color\" : "), color);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"updatedOn\" : "), updatedOn);
		}
		public static readonly DomainType DomainType = new DomainType(typeof(PhaseType), "PhaseType", () => new PhaseType(), -2);
		protected override DomainType GetDomainType() { 	return DomainType; }

	}


}
