/*
 * Options holder carrying a single array of string prefixes.
 */
namespace FenvaLio.Anonymization;

public class DataGuardOptions
{
    public string[] NotAnonymisedPrefixes { get; set; }
}
