/*
 * Reads a target's current id string and replaces it.
 */
namespace FenvaLio.Anonymization
{
    internal interface IValueSetter
    {
        string Id { get; }
        void ReplaceId(string value);
    }
}
