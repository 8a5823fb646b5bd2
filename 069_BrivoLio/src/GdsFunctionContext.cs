/*
 * Bundles the GDS, session, current PCC and optional PNR for a GDS function call. The constructor
 * never sets FunctionName or SwitchingToPcc, so these stay null until assigned.
 */
using WebLogBase;

namespace BrivoLio;

public class GdsFunctionContext
{
    public GdsFunctionContext(GdsEnum gds, IExternalSessionDescriptor session, string currentPcc, string? pnr = null)
    {
        this.Gds = gds;
        this.Session = session;
        this.CurrentPcc = currentPcc;
        this.Pnr = pnr;
    }
    
    public GdsEnum Gds { get; set; }
    public IExternalSessionDescriptor Session { get; set; }
    public string FunctionName { get; set; }
    public string Pnr { get; set; }
    public string CurrentPcc { get; set; }
    public string SwitchingToPcc { get; set; }
}
