/*
 * Wraps a single GESConnectResponse object, result, on top of the fields of BaseAPIResponse, and
 * converts it to and from a raw form through an IRawConvertor. Each direction runs the base
 * implementation first, then writes or reads result as a nested object under one DtoClassesIds
 * key. AddFieldsToJSON appends it as a JSON member, and the static DomainType supplies the class
 * name and a factory for empty instances.
 */
#pragma warning disable CS0108
#pragma warning disable CS0114
#pragma warning disable CS0162
#pragma warning disable CS0219
#pragma warning disable CS1591
#pragma warning disable CS1998
#pragma warning disable 0414
#pragma warning disable 0612

namespace DomainExternalProjectNS.DTO
{
    public class ConnectResponse : global::DomainExternalProjectNS.DTO.BaseAPIResponse
    {
        /// <summary>
        /// Null on a new instance until FillFromRawImpl or a caller assigns it.
        /// </summary>
        public global::DomainExternalProjectNS.DTO.GESConnectResponse result;
      
         public ConnectResponse()
         {
         }

		protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // The explicit type argument here must agree with the one in the GetField call below.
            base.AddField<TRaw, global::DomainExternalProjectNS.DTO.GESConnectResponse>(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.ConnectResponse_result, result);
        }

		protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
			base.FillFromRawImpl(rawConvertor, raw);
            base.GetField<TRaw, global::DomainExternalProjectNS.DTO.GESConnectResponse>(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.ConnectResponse_result, out result);
		}
       
       protected override void AddFieldsToJSON(global::System.Text.StringBuilder _str_)
       {
          DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"result\" : "), result);
       }

       protected override Evsalin.Domain.DomainType GetDomainType()
       {
           return DomainType;
       }

       public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(global::DomainExternalProjectNS.DTO.ConnectResponse), 
                                                                                      "ConnectResponse", 
                                                                                      () => new global::DomainExternalProjectNS.DTO.ConnectResponse(),
                                                                                      -2);
    }
}
