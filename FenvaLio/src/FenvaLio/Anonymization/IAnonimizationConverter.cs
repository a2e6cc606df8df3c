/*
 * Contract for one field's conversion: its field id, request item, and result update.
 */
using Elvenix.DataGuard;

namespace FenvaLio.Anonymization
{
    public interface IAnonimizationConverter
    {
        int FieldId { get; }
        AnonimizationDTO GetGrpcItem();
        void Update(string initialString, string anonimizedString);
    }
}
