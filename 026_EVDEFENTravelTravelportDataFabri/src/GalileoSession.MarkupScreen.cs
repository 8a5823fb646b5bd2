/*
 * Requires the screen lines to be flagged FIF, then sends IR and, if no booking file is present,
 * retries with I, returning the response lines.
 */
namespace EVDEFEN.Travel.Travelport.DataFabric.Gds;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

public partial class GalileoSession : UapiSessionBase
{
   private async Task<string[]> MarkupScreenAsync(DataContext context, IEnumerable<string> screenLines, CancellationToken ct)
   {
      // Only the isFIF out value is used here.
      MarkupScreen(screenLines, out var isFIF);
      if (!isFIF)
         throw new ApplicationException("This is not FIF");

      var ir = await CustomCommandAsync(context, "IR", GdsFunctionTypeEnum.I_Concrete, ct).ConfigureAwait(false);
      // A null IR response skips the retry and is returned as an empty array.
      if (ir != null)
         if (ir.Any(x => x.Contains("NO BOOKING FILE PRESENT TO RETRIEVE", StringComparison.Ordinal)))
            ir = await CustomCommandAsync(context, "I", GdsFunctionTypeEnum.I_Concrete, ct).ConfigureAwait(false);

      return ir ?? Array.Empty<string>();
   }
}
