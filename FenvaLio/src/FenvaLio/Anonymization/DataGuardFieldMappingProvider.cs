/*
 * Looks up field-id arrays per guard id through an injected delegate and picks one entry by
 * position. The options delegate is called again on every GetOptions request.
 */
namespace FenvaLio.Anonymization;
using System;

public class DataGuardFieldMappingProvider
{
    private readonly Func<string, int[]> dataguardFieldMapping;
    private readonly Func<DataGuardOptions> _optionsProvider;

    public DataGuardFieldMappingProvider(Func<string, int[]> dataguardFieldMapping,Func<DataGuardOptions> optionsProvider)
    {
        this.dataguardFieldMapping = dataguardFieldMapping;
        _optionsProvider = optionsProvider;
    }

    public int? GetGuardFieldId(string guardId, int internalMapping)
    {
        var fieldIds = dataguardFieldMapping(guardId);

        if (fieldIds == null || fieldIds.Length == 0 || fieldIds.Length <= internalMapping)
            return null;

        var guardFieldId = fieldIds[internalMapping];

        // A stored id of zero counts as unmapped: for [5, 0], index 1 returns null and index 0
        // returns 5.
        return guardFieldId == 0 ? null : guardFieldId;
    }

    public DataGuardOptions GetOptions()
    {
        return  _optionsProvider();
    }
}
