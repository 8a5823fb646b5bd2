namespace EVDEFEN.Guard.Base;

/// <summary>
/// What a guard tells about its host: which reservation systems are enabled there (null when no
/// configuration is stored for one) and the address of its admin web site.
/// </summary>
public class HostSummaryData
{
    public HostSummaryData(bool? hasAmadeus, bool? hasSabre, bool? hasGalileo, bool? hasTelvonia, bool? hasIxtarel, string? adminWebSiteAddress)
    {
        HasAmadeus          = hasAmadeus;
        HasSabre            = hasSabre;
        HasGalileo          = hasGalileo;
        HasTelvonia         = hasTelvonia;
        HasIxtarel          = hasIxtarel;
        AdminWebSiteAddress = adminWebSiteAddress;
    }

    public bool? HasAmadeus { get; set; }

    public bool? HasSabre { get; set; }

    public bool? HasGalileo { get; set; }

    public bool? HasTelvonia { get; set; }

    public bool? HasIxtarel { get; set; }

    public string? AdminWebSiteAddress { get; set; }
}
