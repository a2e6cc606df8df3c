using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Types;

namespace DomainExternalProjectNS.DTO
{
	/// <summary>
	/// A GESNewSprintSettings
	/// </summary>
	public class GESNewSprintSettings : DomainScalarDTO
	{

		/// <summary>
		/// The static domain type object
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(GESNewSprintSettings),
			"GESNewSprintSettings", () => new GESNewSprintSettings(), DomainID.System);

		/// <summary>
		/// The field "supported"
		/// </summary>
		public bool supported;

		/// <summary>
		/// The field "enabled"
		/// </summary>
		public bool enabled;

		/// <summary>
		/// The field "interval"
		/// </summary>
		public int interval;

		/// <summary>
		/// The field "duration"
		/// </summary>
		public int duration;

		/// <summary>
		/// The field "maxRunning"
		/// </summary>
		public int maxRunning;

		/// <summary>
		/// The field "ignoreBacklog"
		/// </summary>
		public bool ignoreBacklog;



		/// <summary>
		/// Constructor
		/// </summary>
		public GESNewSprintSettings()
		{
		}



		/// <summary>
		/// Adds fields to a raw representative.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);

			// Six fields are written under separate ids, three of them bools and three ints.
			AddField(rawConvertor, raw, DtoClassesIds.GESNewSprintSettings_supported, 
				this.supported);

			AddField(rawConvertor, raw, DtoClassesIds.GESNewSprintSettings_enabled, 
				this.enabled);

			// The ints are passed as raw numbers with no range check, so zero or negative values
			// are stored exactly as given.
			AddField(rawConvertor, raw, DtoClassesIds.GESNewSprintSettings_interval, 
				this.interval);

			AddField(rawConvertor, raw, DtoClassesIds.GESNewSprintSettings_duration, 
				this.duration);

			AddField(rawConvertor, raw, DtoClassesIds.GESNewSprintSettings_maxRunning, 
				this.maxRunning);

			AddField(rawConvertor, raw, DtoClassesIds.GESNewSprintSettings_ignoreBacklog, 
				this.ignoreBacklog);

		}



		/// <summary>
		/// Retrieves fields from a raw representative.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			// The base is read first, then each field in the same order and under the same ids as
			// ToRawImpl.
			base.FillFromRawImpl(rawConvertor, raw);

			GetField(rawConvertor, raw, DtoClassesIds.GESNewSprintSettings_supported, 
				out this.supported);

			GetField(rawConvertor, raw, DtoClassesIds.GESNewSprintSettings_enabled, 
				out this.enabled);

			// The ints are read straight back into the fields, and nothing here checks that
			// interval, duration or maxRunning are consistent with each other.
			GetField(rawConvertor, raw, DtoClassesIds.GESNewSprintSettings_interval, 
				out this.interval);

			GetField(rawConvertor, raw, DtoClassesIds.GESNewSprintSettings_duration, 
				out this.duration);

			GetField(rawConvertor, raw, DtoClassesIds.GESNewSprintSettings_maxRunning, 
				out this.maxRunning);

			GetField(rawConvertor, raw, DtoClassesIds.GESNewSprintSettings_ignoreBacklog, 
				out this.ignoreBacklog);

		}



		/// <summary>
		/// Add JSON fields to a StringBuilder
		/// </summary>
		protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
		{
			// Every setting, including the bools, is emitted through AppendJSONStringValue, and
			// each entry is prefixed with ", ".
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"supported\" : "), 
				this.supported);

			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"enabled\" : "), 
				this.enabled);

			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"interval\" : "), 
				this.interval);

			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"duration\" : "), 
				this.duration);

			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"maxRunning\" : "), 
				this.maxRunning);

			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"ignoreBacklog\" : "), 
				this.ignoreBacklog);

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
