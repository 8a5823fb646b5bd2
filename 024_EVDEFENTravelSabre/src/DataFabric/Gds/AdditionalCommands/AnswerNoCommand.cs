/*
 * Sends a "no" answer to the Sabre session, built from a caller-given prefix. It reports Ok when
 * the answer function succeeds, and otherwise returns that function's analyzed error.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.AdditionalCommands
{
   public class AnswerNoCommand : IAdditionalGdsCommand
   {
      public AnswerNoCommand(string prefix)
      {
         // Name is also the text passed to Answer; e.g. prefix "X" gives "X<N>".
         Name = prefix + "<N>";
      }

      public string Name { get; }

      public AnalyzeErrorResult ExecuteCommand(DataContext context, GdsSession session, string errorText)
      {
         AnswerFunction func = new AnswerFunction(session as SabreSession);
         if (func.Answer(context, Name))
            return AnalyzeErrorResult.Ok();

         return func.AnalyzedError;
      }

      public async Task<AnalyzeErrorResult> ExecuteCommandAsync(DataContext context, GdsSession session, string errorText, CancellationToken ct)
      {
         AnswerFunction func = new AnswerFunction(session as SabreSession);
         if (await func.AnswerAsync(context, Name, ct).ConfigureAwait(false))
            return AnalyzeErrorResult.Ok();

         return func.AnalyzedError;
      }
   }
}
