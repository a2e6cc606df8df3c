using System.Linq;
using System.Text;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;

namespace DomainExternalProjectNS.DTO
{
    /// <summary>
    /// Returns both default and project-specific settings so a caller can tell which values the
    /// project overrides, along with file details.
    /// </summary>
    public class GetESMProjectSettingsResponse : BaseAPIResponse
    {
        public ESMProjectSettings defaultSettings;
        /// <summary>
        /// May hold the same type as defaultSettings; the two are separate fields and are never
        /// merged here.
        /// </summary>
        public ESMProjectSettings projectSettings;
        public ESMFileInfo fileInfo;

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.GetESMProjectSettingsResponse_defaultSettings, defaultSettings);
            AddField(rawConvertor, raw, DtoClassesIds.GetESMProjectSettingsResponse_projectSettings, projectSettings);
            AddField(rawConvertor, raw, DtoClassesIds.GetESMProjectSettingsResponse_fileInfo, fileInfo);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.GetESMProjectSettingsResponse_defaultSettings, out defaultSettings);
            GetField(rawConvertor, raw, DtoClassesIds.GetESMProjectSettingsResponse_projectSettings, out projectSettings);
            GetField(rawConvertor, raw, DtoClassesIds.GetESMProjectSettingsResponse_fileInfo, out fileInfo);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"defaultSettings\" : "), defaultSettings);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectSettings\" : "), projectSettings);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"fileInfo\" : "), fileInfo);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(GetESMProjectSettingsResponse), "GetESMProjectSettingsResponse", () => new GetESMProjectSettingsResponse(), -2);
    }

    /// <summary>
    /// Asks which of the given timesheet buckets have been synced.
    /// </summary>
    public class GetESMTimesheetSyncedRequest : BaseAPIRequest
    {
        /// <summary>
        /// An empty or null collection is passed through as is; no check is made here.
        /// </summary>
        public DomainCollection<ESMTimesheetBucket> buckets;

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.GetESMTimesheetSyncedRequest_buckets, buckets);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.GetESMTimesheetSyncedRequest_buckets, out buckets);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"buckets\" : "), buckets);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(GetESMTimesheetSyncedRequest), "GetESMTimesheetSyncedRequest", () => new GetESMTimesheetSyncedRequest(), -2);
    }

    /// <summary>
    /// Returns the synced timesheet data for the requested buckets.
    /// </summary>
    public class GetESMTimesheetSyncedResponse : BaseAPIResponse
    {
        public DomainCollection<ESMTimesheetData> timesheets;

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // Stored as one collection field; each item converts through its own type.
            AddField(rawConvertor, raw, DtoClassesIds.GetESMTimesheetSyncedResponse_timesheets, timesheets);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.GetESMTimesheetSyncedResponse_timesheets, out timesheets);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"timesheets\" : "), timesheets);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(GetESMTimesheetSyncedResponse), "GetESMTimesheetSyncedResponse", () => new GetESMTimesheetSyncedResponse(), -2);
    }
}
