/*
 * Describes one RFISC item keyed by carrier, an RFIC character and an RFISC code. Id joins them as
 * "carrier:rfic:rfisc", and DecodeId reads them back from fixed positions. Init rebuilds the key
 * from such an id. Same compares the key and the descriptive fields, but not LastSave, LastChange
 * or LastAuthor.
 */
using EVDEFEN.DictSync.Reflection;

namespace EVDEFEN.DictSync.Dictionary.RFIC;

public class RfiscItem : IDictItem {
    public RfiscItem(char rfic, string rfisc, string carrier) {
        Rfic = rfic;
        Rfisc = rfisc;
        Carrier = carrier;
    }

    public RfiscItem() : this('-', string.Empty, "--") { }

    public string Id => EncodeId(Rfic, Rfisc, Carrier);

    public static string EncodeId(char rfic, string rfisc, string carrier) => $"{carrier}:{rfic}:{rfisc}";

    /// <summary>
    /// Requires exactly 8 characters and reads positions 0–1, 3 and 5–7 without checking the
    /// separators. For example "XX:A:0B1" gives carrier "XX", rfic 'A' and rfisc "0B1". An id only
    /// decodes back to its parts when the carrier has 2 characters and the rfisc has 3. Any other
    /// length throws instead of returning false.
    /// </summary>
    public static bool DecodeId(string? id, out char rfic, out string rfisc, out string carrier) {
        rfic = '-';
        rfisc = string.Empty;
        carrier = string.Empty;

        if (string.IsNullOrWhiteSpace(id) || id.Length != 8)
            throw new ArgumentException("Expected 8 characters string (Carrier:RFIC:RFISC).", nameof(id));

        carrier = id[..2];
        rfic = id[3];
        rfisc = id.Substring(5, 3);

        return true;
    }

    public void Init(string id) {
        if (!DecodeId(id, out var initRfic, out var initRfisc, out var initCarrier))
            throw new ArgumentException("Wrong id format: " + id, nameof(id));

        Rfic = initRfic;
        Rfisc = initRfisc;
        Carrier = initCarrier;
    }

    public char Rfic { get; set; }

    public string Rfisc { get; set; }

    public string Carrier { get; set; }

    public string? Name { get; set; }

    public string? GroupCode { get; set; }

    public string? SubgroupCode { get; set; }

    public string? DescCode1 { get; set; }

    public string? DescCode2 { get; set; }

    public OptionalServiceTypeEnum? OptionalServiceType { get; set; }

    public DateTime? LastSave { get; set; }

    public DateTime LastChange { get; set; }

    public string? LastAuthor { get; set; }

    /// <summary>
    /// The key fields are covered through Id, because Id is built from Rfic, Rfisc and Carrier.
    /// </summary>
    public bool Same(IDictItem other) {
        if (other is not RfiscItem t)
            return false;

        if (Id != t.Id)
            return false;

        if (Name != t.Name)
            return false;

        if (GroupCode != t.GroupCode)
            return false;

        if (SubgroupCode != t.SubgroupCode)
            return false;

        if (DescCode1 != t.DescCode1)
            return false;

        if (DescCode2 != t.DescCode2)
            return false;

        if (OptionalServiceType != t.OptionalServiceType)
            return false;

        return true;
    }
}
