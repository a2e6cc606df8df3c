/*
 * Groups three lists of assignment edits into one DTO: new ESMAssignment records,
 * ESMAssignmentChange records, and a list of plain strings under removed. It writes them to raw
 * form, reads them back and renders them as JSON, each list under its own DtoClassesIds constant.
 * The base class part always comes first.
 */
namespace DomainExternalProjectNS.DTO
{
    public class ESMAssignmentsHolder : Evsalin.Domain.DTO.DomainScalarDTO
    {
        /// <summary>
        /// The field name, its DtoClassesIds constant and its JSON key are all spelled
        /// newAssigments, so a rename has to touch all three together.
        /// </summary>
        public DomainCollection<ESMAssignment> newAssigments;
        public DomainCollection<ESMAssignmentChange> changed;
        /// <summary>
        /// A collection of plain strings, not of DTOs, unlike the other two lists.
        /// </summary>
        public DomainCollection<string> removed;

        public ESMAssignmentsHolder()
            : base()
        {
        }

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.ESMAssignmentsHolder_newAssigments, newAssigments);
            AddField(rawConvertor, raw, DtoClassesIds.ESMAssignmentsHolder_changed, changed);
            AddField(rawConvertor, raw, DtoClassesIds.ESMAssignmentsHolder_removed, removed);
        }

        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.ESMAssignmentsHolder_newAssigments, out newAssigments);
            GetField(rawConvertor, raw, DtoClassesIds.ESMAssignmentsHolder_changed, out changed);
            GetField(rawConvertor, raw, DtoClassesIds.ESMAssignmentsHolder_removed, out removed);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            // Every member is prefixed with ", ", so it follows members already written before
            // this method runs.
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"newAssigments\" : "), newAssigments);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"changed\" : "), changed);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"removed\" : "), removed);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(ESMAssignmentsHolder), "ESMAssignmentsHolder", () => { return new ESMAssignmentsHolder(); }, -2);
    }
}
