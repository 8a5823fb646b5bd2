namespace EVDEFEN.Travel.DataFabric.Gds;

public abstract partial class GdsSession
{
    /// <summary>
    /// The GDS document type code of a passenger document type: the reverse of the code table
    /// _paxDocTypes. A type with no code gives an ArgumentException when throwIfUnknown is set,
    /// else null.
    /// </summary>
    public static string EncodeDocType(PaxDocumentTypeEnum docType, bool throwIfUnknown)
    {
        foreach (var pair in _paxDocTypes)
            if (pair.Value == docType) return pair.Key;
        if (throwIfUnknown) throw new ArgumentException($"No document type code for {docType}", nameof(docType));
        return null;
    }
}
