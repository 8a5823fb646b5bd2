/*
 * Ignores the current transaction through the Sabre ignore function and then empties the session's
 * AAA. Ok is returned whatever the ignore call did.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.AdditionalCommands
{
   public class IgnoreCommand : IAdditionalGdsCommand
   {
      public string Name => "I";

      public AnalyzeErrorResult ExecuteCommand(DataContext context, GdsSession session, string errorText)
      {
         IgnoreTransactionFunction func = new IgnoreTransactionFunction(session as SabreSession);
         // Its outcome is not checked; the AAA is emptied and Ok returned in every case.
         func.Ignore(context);
         session.AaaEmpty(context);
         return AnalyzeErrorResult.Ok();
      }

      public async Task<AnalyzeErrorResult> ExecuteCommandAsync(DataContext context, GdsSession session, string errorText, CancellationToken ct)
      {
         IgnoreTransactionFunction func = new IgnoreTransactionFunction(session as SabreSession);
         await func.IgnoreAsync(context, ct).ConfigureAwait(false);
         await session.AaaEmptyAsync(context);
         return AnalyzeErrorResult.Ok();
      }
   }
}
