/*
 * Holds a bucket number and a collection of strings as a scalar DTO, and plugs them into the base
 * class's raw conversion, JSON output and type registry. ToRawImpl writes and FillFromRawImpl
 * reads: each hands off to the base class first, then handles bucketId followed by hashes under
 * matching DtoClassesIds keys.
 */
using System.Text;
using Evsalin.Core;
using Evsalin.Domain;
using Evsalin.Domain.Query;
using Evsalin.Domain.BlockCategory;
using Evsalin.Domain.Storage;


using Evsalin.Algorithm;
using Evsalin.Domain.Compare;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Value;
using Evsalin.Domain.WorkCategory;
using Domain;
using DomainCoreProjectNS.DTOGeneration;


namespace DomainExternalProjectNS.DTO
{
    public class ESMTimesheetBucket : Evsalin.Domain.DTO.DomainScalarDTO
    {
        


    #region Fields


        public int bucketId;
        public DomainCollection<string> hashes;

    #endregion

    #region Constructors

        public ESMTimesheetBucket() :
            base()
        {
            
        }


    #endregion


    #region Raw serialization and deserialization

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            // The base class's own fields go in before this class's two, so the raw form holds
            // inherited data followed by subclass data.
            base.ToRawImpl(rawConvertor, raw);
                AddField(rawConvertor, raw, DtoClassesIds.ESMTimesheetBucket_bucketId, bucketId);
                AddField(rawConvertor, raw, DtoClassesIds.ESMTimesheetBucket_hashes, hashes);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // Reads with the same ids that ToRawImpl writes with, so a field added to one method
            // needs the matching id in the other or it will not round-trip.
            GetField(rawConvertor, raw, DtoClassesIds.ESMTimesheetBucket_bucketId, out bucketId);
            GetField(rawConvertor, raw, DtoClassesIds.ESMTimesheetBucket_hashes, out hashes);
        }


    #endregion

    #region Json serialization

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"bucketId\" : ")), bucketId);
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"hashes\" : ")), hashes);
        }

    #endregion


    #region dynamic type management

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }


        /// <summary>
        /// A static descriptor that pairs this CLR type with its name and with a factory building
        /// an empty instance; `new` hides the base class's member of the same name.
        /// </summary>
        public new static readonly DomainType DomainType = new DomainType(typeof(DomainExternalProjectNS.DTO.ESMTimesheetBucket),
            "ESMTimesheetBucket", () => new DomainExternalProjectNS.DTO.ESMTimesheetBucket(), CoreDomainElementType.DTO);

    #endregion
    }
}
