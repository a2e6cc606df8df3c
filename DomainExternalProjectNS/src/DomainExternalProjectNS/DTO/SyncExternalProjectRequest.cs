/*
 * A request naming a resource pool and carrying a projects data source object, converted to and
 * from the raw storage form and JSON. Each raw method runs the base request first, then handles
 * resourcepoolId as a string and projectDataSource as a typed field, in the same order.
 */
using System.Linq;
using System.Text;

namespace DomainExternalProjectNS.DTO
{
    public class SyncExternalProjectRequest : BaseAPIRequest
    {
        public string resourcepoolId;
        public ESMProjectsDataSource projectDataSource;

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            this.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.SyncExternalProjectRequest_resourcepoolId, resourcepoolId);
            // projectDataSource is stored through the two type argument form of AddField with its
            // own type named, and FillFromRawImpl reads it back the same way.
            this.AddField<TRaw, ESMProjectsDataSource>(rawConvertor, raw, DtoClassesIds.SyncExternalProjectRequest_projectDataSource, projectDataSource);
        }

        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            this.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.SyncExternalProjectRequest_resourcepoolId, out resourcepoolId);
            this.GetField<TRaw, ESMProjectsDataSource>(rawConvertor, raw, DtoClassesIds.SyncExternalProjectRequest_projectDataSource, out projectDataSource);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resourcepoolId\" : "), resourcepoolId);
            // Members are appended in declaration order, each after ", ". projectDataSource is
            // passed whole to the generic writer.
            DomainDTO.Utils.AppendJSONStringValue<ESMProjectsDataSource>(_str_.Append(", ").Append("\"projectDataSource\" : "), projectDataSource);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(SyncExternalProjectRequest), "SyncExternalProjectRequest", () => { return new SyncExternalProjectRequest(); }, -2);
    }
}
