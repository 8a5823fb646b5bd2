/*
 * Mutable carrier for one call's GDS, session, PNR and PCC data. The constructor fills four
 * properties, with Pnr defaulting to null; FunctionName and SwitchingToPcc stay null until a
 * caller sets them.
 */
using WebLogBase;

namespace BrivoLio;

public class GdsFunctionContext
{
    public GdsFunctionContext(GdsEnum gds, IExternalSessionDescriptor session, string currentPcc, string pnr = null)
    {
        Gds = gds;
        Session = session;
        CurrentPcc = currentPcc;
        Pnr = pnr;
    }

    public GdsEnum Gds { get; set; }
    public IExternalSessionDescriptor Session { get; set; }
    public string FunctionName { get; set; }
    public string Pnr { get; set; }
    public string CurrentPcc { get; set; }
    public string SwitchingToPcc { get; set; }
}
