/*
 * Adds a form of payment to the booking by sending "FOP" plus the given text as a cryptic command.
 * GetErrorText and AnalyzeError are overrides for the inherited call path: any response containing
 * "*\n" counts as no error, and a response containing "RESTRICTED" asks for a repeat after five
 * seconds. SetFopAsync resets _runCount so repeats are counted per call.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;
using TimeSpan = System.TimeSpan;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;

public class CrypticSetFopFunction : SabreCommandFunction
{
    public CrypticSetFopFunction(SabreSession session) : base("FOP", GdsFunctionTypeEnum.Booking, session, GdsBookingPartEnum.Passengers)
    {
    }
    /// <summary>
    /// Проверяет правильность полученного результата
    /// </summary>
    /// <param name="reply">Ответ сервиса</param>
    /// <returns></returns>
    protected override string GetErrorText(DataContext context, SabreCommandLLSRS reply)
    {
        if (reply.Response != null)
        {
            // Any other response text is returned whole as the error text.
            return reply.Response.IndexOf("*\n", StringComparison.OrdinalIgnoreCase) >= 0 ? null : reply.Response;
        }
        return base.GetErrorText(context, reply);
    }
    /// <summary>
    /// Counts RESTRICTED replies during one SetFopAsync call.
    /// </summary>
    private int _runCount;

    /// <summary>
    /// Обработка ошибок в ответе.
    /// </summary>
    /// <param name="errorText">Текст ответа. В текст добавляется техническая информация</param>
    /// <param name="reply">Ответ сервиса</param>
    /// <param name="context"></param>
    /// <param name="errorShortMessage">Короткий текст ошибки</param>
    /// <param name="errorDescription">Полный текст ошибки</param>
    /// <returns></returns>
    protected override AnalyzeErrorResult AnalyzeError(string errorText, SabreCommandLLSRS reply, DataContext context, string errorShortMessage = null,
        string errorDescription = null)
    {
        // The pre-increment gives counts 1, 2 and 3 a repeat; a fourth RESTRICTED reply goes to
        // the base handling, so there are at most three repeats.
        if (errorText?.IndexOf("RESTRICTED", StringComparison.Ordinal) >= 0 && ++_runCount < 4)
        {
            return AnalyzeErrorResult.Repeat(errorText, TimeSpan.FromSeconds(5));
        }
        return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
    }

    protected override Task<SabreCommandLLSRS> CallServiceAsync(DataContext context)
    {
        return SabreCallAsync(context, FunctionName);
    }

    public async Task<bool> SetFopAsync(DataContext context, string plainFop, CancellationToken ct)
    {
        _runCount = 0;
        FunctionName = "FOP" + plainFop;
        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        // Success needs the reply to be exactly "*\n". This is stricter than GetErrorText, which
        // accepts "*\n" anywhere in the reply.
        return answer?.Response == "*\n";
    }
}
