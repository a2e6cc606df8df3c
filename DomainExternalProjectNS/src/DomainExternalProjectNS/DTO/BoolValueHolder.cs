/*
 * A ValueHolder that carries one bool and converts it to and from a raw form through an
 * IRawConvertor, after the base class has done its own part in each direction. The value is stored
 * and read under the same DtoClassesIds key, and AddFieldsToJSON appends it as one JSON member.
 * The static DomainType names the class and supplies a factory for empty instances.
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
    public class BoolValueHolder : global::DomainExternalProjectNS.DTO.ValueHolder
    {
        /// <summary>
        /// False on a new instance, so a holder built by the DomainType factory reads as false
        /// until it is filled.
        /// </summary>
        public bool value;
      
         public BoolValueHolder()
         {
         }

		protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            base.AddField(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.BoolValueHolder_value, value);
        }

		protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
			base.FillFromRawImpl(rawConvertor, raw);
            base.GetField(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.BoolValueHolder_value, out value);
		}
       
       protected override void AddFieldsToJSON(global::System.Text.StringBuilder _str_)
       {
          DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"value\" : "), value);
       }

       /// <summary>
       /// Returns this class's own descriptor, so an instance of this type is not reported as the
       /// base ValueHolder type.
       /// </summary>
       protected override Evsalin.Domain.DomainType GetDomainType()
       {
           return DomainType;
       }

       public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(global::DomainExternalProjectNS.DTO.BoolValueHolder), 
                                                                                      "BoolValueHolder", 
                                                                                      () => new global::DomainExternalProjectNS.DTO.BoolValueHolder(),
                                                                                      -2);
    }
}
