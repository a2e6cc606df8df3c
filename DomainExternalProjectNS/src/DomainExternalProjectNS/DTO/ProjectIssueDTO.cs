/*
 * Describes one problem reported for a project: an error string, a message, and whether it is
 * fatal. The three fields go to raw form in ToRawImpl and come back in FillFromRawImpl under
 * matching ProjectIssueDTO_ keys, each after the base step. AddFieldsToJSON adds them as
 * comma-prefixed text, and the static DomainType exposes a factory.
 */
using System.Text;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain.DTO;
using Evsalin.Domain;
using DomainDTO;

namespace DomainExternalProjectNS.DTO
{
    public class ProjectIssueDTO : DomainScalarDTO
    {
        public string error;

        public string message;

        /// <summary>
        /// A plain bool with false as its default; nothing in this class acts on it.
        /// </summary>
        public bool isFatal;

        public ProjectIssueDTO()
        {
        }

        /// <summary>
        /// Writes error, message and isFatal after the base fields. FillFromRawImpl must read the
        /// same keys for them to round-trip.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectIssueDTO_error, this.error);
            base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectIssueDTO_message, this.message);
            base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectIssueDTO_isFatal, this.isFatal);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectIssueDTO_error, out this.error);
            base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectIssueDTO_message, out this.message);
            base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ProjectIssueDTO_isFatal, out this.isFatal);
        }

        /// <summary>
        /// The two strings use the non-generic overload and the bool uses the generic one. Every
        /// entry starts with ", ".
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"error\" : "), this.error);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"message\" : "), this.message);
            Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"isFatal\" : "), this.isFatal);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }

        public static readonly DomainType DomainType = new DomainType(typeof(ProjectIssueDTO), "ProjectIssueDTO", (() => new ProjectIssueDTO()), -2);
    }
}
