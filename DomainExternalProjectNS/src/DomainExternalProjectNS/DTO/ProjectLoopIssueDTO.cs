/*
 * Extends a project issue with a collection of step unique ids and converts it to and from the raw
 * storage form and JSON. Each method runs the base issue logic first and then handles
 * stepUniqueIds, so inherited fields always come before the new one.
 */
using System.Linq;
using System.Text;

namespace DomainExternalProjectNS.DTO
{
    public class ProjectLoopIssueDTO : ProjectIssueDTO
    {
        public DomainCollection<string> stepUniqueIds;

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            this.AddField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.ProjectLoopIssueDTO_stepUniqueIds, stepUniqueIds);
        }

        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            this.GetField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.ProjectLoopIssueDTO_stepUniqueIds, out stepUniqueIds);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // This override writes the base issue's members first, so the output holds the
            // inherited fields followed by , "stepUniqueIds" : and the rendered collection.
            base.AddFieldsToJSON(_str_);
            DomainDTO.Utils.AppendJSONStringValue<DomainCollection<string>>(_str_.Append(", ").Append("\"stepUniqueIds\" : "), stepUniqueIds);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(ProjectLoopIssueDTO), "ProjectLoopIssueDTO", () => { return new ProjectLoopIssueDTO(); }, -2);
    }
}
