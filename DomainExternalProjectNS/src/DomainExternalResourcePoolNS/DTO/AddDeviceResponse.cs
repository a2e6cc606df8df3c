/*
 * Carries the id of a device in the reply to an add-device call. The id moves to and from a raw
 * form through the base class's field helpers and is also written into JSON text. Each direction
 * runs the base class step first and then handles deviceId under its own DtoClassesIds key.
 */
namespace DomainExternalResourcePoolNS.DTO
{
    using Evsalin.Domain;
    using Evsalin.Domain.Object;
    using Evsalin.Domain.Storage;
    using DomainDTO;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;

    public class AddDeviceResponse : BaseResourcePoolUpdateResponse
    {
        /// <summary>
        /// Registers the type under its name, with a factory that builds an empty instance.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(AddDeviceResponse), "AddDeviceResponse", () => new AddDeviceResponse(), -2);
        public int deviceId; //Id of device which was added to resource pool

        public AddDeviceResponse() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.AddDeviceResponse_deviceId, deviceId);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.AddDeviceResponse_deviceId, out deviceId);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils. AppendJSONStringValue(_str_.Append(", ").Append("\"deviceId\" : "), deviceId);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}
