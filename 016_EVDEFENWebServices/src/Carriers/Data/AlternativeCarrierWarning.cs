using System.Collections.Generic;
using BelbeRix;
using EVDEFEN.Travel.Services.Carriers.Data;

namespace EVDEFEN.Web.Services.Carriers.Data
{
  /// <summary>
  /// A class that reports on carrier that are not allowed to exchange tickets with the given (main) carrier.
  /// </summary>
  public class AlternativeCarrierWarning
  {
    /// <param name="carrierCode">Main alt carrier code</param>
    public AlternativeCarrierWarning(string carrierCode)
    {
      // The list of alternative codes starts empty and is filled by the caller.
      CarrierCode = carrierCode;
      AlternativeCarrierCodes = new List<string>();
    }

    /// <summary>
    /// Main alt carrier code.
    /// </summary>
    public string CarrierCode { get; private set; }

    /// <summary>
    /// Codes of carriers that ISSUED ticket.
    /// </summary>
    public IList<string> AlternativeCarrierCodes { get; private set; }
  }
}
