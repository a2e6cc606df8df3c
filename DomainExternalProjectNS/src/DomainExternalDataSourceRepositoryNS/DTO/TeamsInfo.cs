/*
 * Carries a collection of team strings and a numeric total as one scalar DTO. Both fields move to
 * and from raw storage under DtoClassesIds keys, after the base data. AddFieldsToJSON renders them
 * for JSON output.
 */
using System.Text;
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
using DomainDTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public class TeamsInfo : DomainScalarDTO
    {
        public static readonly DomainType DomainType = new DomainType(typeof(TeamsInfo), nameof(TeamsInfo), () => new TeamsInfo(),
                                                                      -2);

        /// <summary>
        /// total is stored on its own and is not computed from teams here. For example, three
        /// entries in teams do not make total equal 3 unless the caller sets it that way.
        /// </summary>
        public DomainCollection<string> teams;
        public double total;

        public TeamsInfo()
        {
        }
        /// <summary>
        /// Writes the base data, then teams and total, under keys that FillFromRawImpl reads back.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);

            AddField(rawConvertor, raw, DtoClassesIds.TeamsInfo_teams, teams);
            AddField(rawConvertor, raw, DtoClassesIds.TeamsInfo_total, total);
        }
        /// <summary>
        /// Restores both fields by out parameters using the same keys as ToRawImpl.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);

            GetField(rawConvertor, raw, DtoClassesIds.TeamsInfo_teams, out teams);
            GetField(rawConvertor, raw, DtoClassesIds.TeamsInfo_total, out total);
        }
        /// <summary>
        /// Each pair starts with ", ", so earlier JSON content in the builder is assumed.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            _str_.Append(", ")
                 .Append("\"teams\" : ").AppendJSONStringValue(teams);
                  
            _str_.Append(", ")
                 .Append("\"total\" : ").AppendJSONStringValue(total);
        }
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }

}
