/*
 * Sends *IM through the Sabre IM function and always reports Ok, so the outcome of the call never
 * reaches the caller.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.AdditionalCommands
{
   public class ImCommand : IAdditionalGdsCommand
   {
      public string Name => "*IM";

      public AnalyzeErrorResult ExecuteCommand(DataContext context, GdsSession session, string errorText)
      {
         IMFunction func = new IMFunction(session as SabreSession);
         // Any result from IM is discarded; only an exception would stop Ok from being returned.
         func.IM(context);
         return AnalyzeErrorResult.Ok();
      }

      public async Task<AnalyzeErrorResult> ExecuteCommandAsync(DataContext context, GdsSession session, string errorText, CancellationToken ct)
      {
         IMFunction func = new IMFunction(session as SabreSession);
         await func.IMAsync(context, CancellationToken.None).ConfigureAwait(false);
         return AnalyzeErrorResult.Ok();
      }
   }
}
