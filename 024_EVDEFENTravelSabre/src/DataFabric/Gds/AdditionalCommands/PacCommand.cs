/*
 * Sends *PAC through the Sabre PAC function and always reports Ok. The session must be a
 * SabreSession, because the direct cast throws for any other type.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.AdditionalCommands
{
   public class PacCommand : IAdditionalGdsCommand
   {
      public string Name => "*PAC";

      public AnalyzeErrorResult ExecuteCommand(DataContext context, GdsSession session, string errorText)
      {
         PacFunction func = new PacFunction((SabreSession)session);
         func.PAC(context);
         return AnalyzeErrorResult.Ok();
      }

      public async Task<AnalyzeErrorResult> ExecuteCommandAsync(DataContext context, GdsSession session, string errorText, CancellationToken ct)
      {
         PacFunction func = new PacFunction((SabreSession)session);
         await func.PACAsync(context, ct).ConfigureAwait(false);
         return AnalyzeErrorResult.Ok();
      }
   }
}
