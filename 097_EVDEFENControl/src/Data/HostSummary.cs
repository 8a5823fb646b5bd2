/*
 * Joins a Host's identity fields with the optional backend flags of HostSummaryData. LastInfoCheck
 * records when those flags were last filled: Apply stamps the current UTC time when data is given
 * and clears it when not.
 */
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Control.Data;

public class HostSummary : HostSummaryData
{
    public HostSummary () : base ( null, null, null, null, null, null )
    {
        Id = string.Empty;
        Name = string.Empty;
        ClientName = string.Empty;
    }

    /// <summary>
    /// Base flags start as null and Apply then copies them from data, also setting LastInfoCheck.
    /// </summary>
    public HostSummary ( Host host, HostSummaryData data ) : base ( null, null, null, null, null, null )
    {
        LastInfoCheck = data is not null ? DateTime.UtcNow : null;
        Id = host.Id;
        Name = host.Name;
        ClientName = host.ClientName;
        Note = host.Note;
        Enabled = host.Enabled;
        Apply ( data );
    }
    
    /// <summary>
    /// Takes the flags and lastInfoCheck as given, without calling Apply, so no timestamp is
    /// generated here.
    /// </summary>
    public HostSummary ( Host host, DateTime? lastInfoCheck, bool? hasAmadeus = null, bool? hasSabre = null, bool? hasGalileo = null,
                         bool? hasTelvonia = null, bool? hasIxtarel = null, string? adminWebSiteAddress = null ) : base ( hasAmadeus, hasSabre, hasGalileo, hasTelvonia,
        hasIxtarel, adminWebSiteAddress )
    {
        LastInfoCheck = lastInfoCheck;
        Id = host.Id;
        Name = host.Name;
        ClientName = host.ClientName;
        Note = host.Note;
        Enabled = host.Enabled;
    }

    public string Id { get; set; }
    
    public string Name { get; set; }

    public string ClientName { get; set; }

    public bool Enabled { get; set; }

    public string? Note { get; set; }

    public DateTime? LastInfoCheck { get; set; }

    /// <summary>
    /// A null Galileo flag, meaning not yet known, counts as false.
    /// </summary>
    public bool HasUApi => HasGalileo.GetValueOrDefault ();
    
    public void Apply ( HostSummaryData? data )
    {
        // A null data resets every flag and the timestamp to null, so the summary reads as not yet
        // checked.
        LastInfoCheck = data is not null ? DateTime.UtcNow : null;

        HasAmadeus = data?.HasAmadeus;
        HasSabre = data?.HasSabre;
        HasGalileo = data?.HasGalileo;
        HasTelvonia = data?.HasTelvonia;
        HasIxtarel = data?.HasIxtarel;
        AdminWebSiteAddress = data?.AdminWebSiteAddress;
    }
}
