/*
 * Sends ET through the Sabre ET function, but only when the session's AAA is full. Otherwise it
 * only clears the pending mandatory command and reports success. On success the mandatory command
 * is cleared and the AAA emptied. On failure a fatal log entry with the session id is written, the
 * mandatory command stays set, and the ET function's error is returned.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;
using Serilog;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.AdditionalCommands
{
   public class EtCommand : IAdditionalGdsCommand
   {
      public string Name => "ET";

      public AnalyzeErrorResult ExecuteCommand(DataContext context, GdsSession session, string errorText)
      {
         // With the AAA not full no entry is sent; dropping the mandatory command is the whole
         // action.
         if (!session.IsAAAFull)
         {
            session.SessionData?.ClearMandatoryCommand();
            return AnalyzeErrorResult.Ok();
         }

         // A direct cast, so a session that is not a SabreSession throws InvalidCastException
         // here.
         EtFunction func = new EtFunction((SabreSession)session);
         if (func.Et(context))
         {
            // The mandatory command is cleared before the AAA is emptied, and only after ET
            // succeeded.
            session.SessionData?.ClearMandatoryCommand();
            session.AaaEmpty(context);

            return AnalyzeErrorResult.Ok();
         }
         else
         {
            Log.ForContext<EtCommand>().Fatal("Cannot execute special ET command on session {SessionId}", session.SessionId);
            return func.EtError;
         }
      }

      public async Task<AnalyzeErrorResult> ExecuteCommandAsync(DataContext context, GdsSession session, string errorText, CancellationToken ct)
      {
         if (!session.IsAAAFull) 
         { 
            session.SessionData?.ClearMandatoryCommand(); 
            return AnalyzeErrorResult.Ok(); 
         }

         EtFunction etFunc = new EtFunction((SabreSession)session);
         if (await etFunc.EtAsync(context, CancellationToken.None).ConfigureAwait(false))
         {
            session.SessionData?.ClearMandatoryCommand();
            await session.AaaEmptyAsync(context).ConfigureAwait(false);
            return AnalyzeErrorResult.Ok();
         }

         Log.ForContext<EtCommand>().Fatal("Cannot execute special ET command on session {SessionId}", session.SessionId);
         return etFunc.EtError;
      }
   }
}
