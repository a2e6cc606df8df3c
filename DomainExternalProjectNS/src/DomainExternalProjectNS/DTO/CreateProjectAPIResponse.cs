/*
 * Adds two values to BaseAPIResponse: a ProjectDTO and an int-to-int map named
 * createdStepsIdMapping. ToRawImpl and FillFromRawImpl let the base class go first, then handle
 * the two fields in the same order, each under its own DtoClassesIds key and with explicit type
 * arguments. AddFieldsToJSON appends both as JSON members, and the static DomainType gives the
 * class name and a factory for empty instances.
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
    public class CreateProjectAPIResponse : global::DomainExternalProjectNS.DTO.BaseAPIResponse
    {
        /// <summary>
        /// Null on a new instance, like the map below, until it is read or assigned.
        /// </summary>
        public global::DomainExternalProjectNS.DTO.ProjectDTO projectDTO;
        /// <summary>
        /// Maps int keys to int values; this class only stores and moves the map and adds no checks
        /// on its entries.
        /// </summary>
        public DomainMap<int, int> createdStepsIdMapping;
      
         public CreateProjectAPIResponse()
         {
         }

		protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            base.AddField<TRaw, global::DomainExternalProjectNS.DTO.ProjectDTO>(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.CreateProjectAPIResponse_projectDTO, projectDTO);
            base.AddField<TRaw, DomainMap<int, int>>(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.CreateProjectAPIResponse_createdStepsIdMapping, createdStepsIdMapping);
        }

		protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
			base.FillFromRawImpl(rawConvertor, raw);
            base.GetField<TRaw, global::DomainExternalProjectNS.DTO.ProjectDTO>(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.CreateProjectAPIResponse_projectDTO, out projectDTO);
            // Reads with the same keys, order and type arguments used in ToRawImpl.
            base.GetField<TRaw, DomainMap<int, int>>(rawConvertor, raw, global::DomainExternalProjectNS.DTO.DtoClassesIds.CreateProjectAPIResponse_createdStepsIdMapping, out createdStepsIdMapping);
		}
       
       protected override void AddFieldsToJSON(global::System.Text.StringBuilder _str_)
       {
          // The nested project and the map are both handed to AppendJSONStringValue; only these
          // two members are written here.
          DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectDTO\" : "), projectDTO);
          DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"createdStepsIdMapping\" : "), createdStepsIdMapping);
       }

       protected override Evsalin.Domain.DomainType GetDomainType()
       {
           return DomainType;
       }

       public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(global::DomainExternalProjectNS.DTO.CreateProjectAPIResponse), 
                                                                                      "CreateProjectAPIResponse", 
                                                                                      () => new global::DomainExternalProjectNS.DTO.CreateProjectAPIResponse(),
                                                                                      -2);
    }
}
