/*
 * Pairs a collection of ints, teams, with a double total. Both are carried through the same three
 * conversions as the other DTOs: raw write and raw read under matching DtoClassesIds keys after
 * the base fields, and comma-led JSON entries.
 */
using DomainDTO;
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Message;
using System.Text;
namespace DomainExternalProjectNS.DTO
{
    public class ISMTeamsInfo : Evsalin.Domain.DTO.DomainScalarDTO
    {
        static public readonly DomainType DomainType = new DomainType(
                typeof(ISMTeamsInfo),
                "ISMTeamsInfo",
                () => new ISMTeamsInfo(),
                -2);
        /// <summary>
        /// Null on a new instance, since the constructor does not create it. total is not derived
        /// from it anywhere in this class.
        /// </summary>
        public DomainCollection<int> teams;
        public double total;

        public ISMTeamsInfo()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor,
                TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.ISMTeamsInfo_teams, teams);
            AddField(rawConvertor, raw, DtoClassesIds.ISMTeamsInfo_total, total);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor,
                TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.ISMTeamsInfo_teams, out teams);
            GetField(rawConvertor, raw, DtoClassesIds.ISMTeamsInfo_total, out total);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // Emits , "teams" :  and then the collection as AppendJSONStringValue renders it.
            Utils.AppendJSONStringValue<DomainCollection<int>>(_str_.Append(", ").Append("\"teams\" : "), teams);
            Utils.AppendJSONStringValue<double>(_str_.Append(", ").Append("\"total\" : "), total);
        }

        protected override DomainType GetDomainType() {
            return DomainType;
        }
    }
}
