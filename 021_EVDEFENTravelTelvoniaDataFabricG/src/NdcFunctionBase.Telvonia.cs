/*
 * Shared base for NDC operations against the Telvonia service. It supplies the NDC
 * transaction-control header built from stored credentials and the session's current PCC, a
 * timestamp transaction id, and error handling. GetErrorText finds the Errors entry in a reply's
 * Items array by reflection and flattens each error into one string. AnalyzeError treats
 * "Code=325" in that text as permanent, sets PermanentNdcError and stops retrying, and passes all
 * other text to the base analysis. The two response-list properties extend the base lists with
 * entries from NDC1FSettings.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using BrivoLio;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.Telvonia;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Tasks;
using BelbeRix;
using BrivoLio.Settings;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
  public abstract class NdcFunctionBase<TAnswer> : TelvoniaFunctionBase<TAnswer>
    where TAnswer : class, new()
  {
    protected NdcFunctionBase(string functionName, string soapActionName, string soapServiceName, GdsFunctionTypeEnum functionType, TelvoniaSession session, GdsBookingPartEnum bookChangedPart = EVDEFEN.Travel.DataFabric.Gds.GdsBookingPartEnum.All) : base(functionName, soapActionName, soapServiceName, functionType, session, bookChangedPart)
    {
    }


    /// <summary>
    /// Passes soapActionName as both the SOAP action and the service name.
    /// </summary>
    protected NdcFunctionBase(string functionName, string soapActionName, GdsFunctionTypeEnum functionType, TelvoniaSession session, GdsBookingPartEnum bookChangedPart = EVDEFEN.Travel.DataFabric.Gds.GdsBookingPartEnum.All)
      : base(functionName, soapActionName, soapActionName, functionType, session, bookChangedPart)
    {
    }

    /// <summary>
    /// Set only by AnalyzeError on code 325 and not cleared in this class, so once set it stays
    /// true for this instance.
    /// </summary>
    public bool PermanentNdcError { get; protected set; } = false;

    /// <summary>
    /// Reads session.CurrentPCC on each call, so the header carries whatever PCC is current when it
    /// is built.
    /// </summary>
    public SoapWebServices.Telvonia.Ndc.TransactionControl GetMessageHeader()
    {
      return new SoapWebServices.Telvonia.Ndc.TransactionControl()
      {
        tc = new SoapWebServices.Telvonia.Ndc.TransactionControlTC()
        {
          iden = new SoapWebServices.Telvonia.Ndc.iden
          {
            u = _credentials.User,
            p = _credentials.Password,
            pseudocity = session.CurrentPCC,
            agt = _credentials.Agt,
            agtpwd = _credentials.AgtPwd,
            agy = _credentials.IATA
          },
          agent = new SoapWebServices.Telvonia.Ndc.agent
          {
            user = _credentials.Agent
          },
          trace = _credentials.Trace,
          script = new SoapWebServices.Telvonia.Ndc.script
          {
            engine = _credentials.Engine,
            name = _credentials.Script
          },
        }
      };
    }

    protected override string? GetErrorText(DataContext context, TAnswer reply)
    {
      // Items may be a field or a property on the generated reply type; anything that is not an
      // object[] yields no error text.
      var errorsCol = ((object)reply.GetField("Items") ?? reply.GetProperty("Items")) as object[];
      if (errorsCol != null)
      {
        // Matches type names that start with the Errors type's full name, and only the first match
        // is used.
        var f_object = errorsCol.Where(i => i.GetType().FullName.StartsWith(typeof(SoapWebServices.Telvonia.Ndc.Errors).FullName)).FirstOrDefault();
        var errCol = (f_object?.GetField("Error") ?? f_object?.GetProperty("Error")) as object[];

        if (errCol != null)
        {
          // A member that is missing or not a string becomes null and prints as empty in the
          // message.
          var errs = errCol.Select(e => new
          {
            Code = ((e.GetField("Code") ?? e.GetProperty("Code")) as string)!,
            ShortText = ((e.GetField("ShortText") ?? e.GetProperty("ShortText")) as string)!,
            Text = ((e.GetField("Value") ?? e.GetProperty("Value")) as string)!,
            ErrorType = ((e.GetField("Type") ?? e.GetProperty("Type")) as string)!,
            Source = ((e.GetField("Owner") ?? e.GetProperty("Owner")) as string)!,
            SourceRef = ((e.GetField("DocURL") ?? e.GetProperty("DocURL")) as string)!,
          });

          // messages is lazy, so the formatting runs twice: once for logging and once for Join.
          var messages = errs.Select(e => $"NDC API Error ShortText={e.ShortText} Text={e.Text} Code={e.Code} ErrorType={e.ErrorType} Source={e.Source} SourceRef={e.SourceRef}");

          foreach (var m in messages)
          {
            _logger.Debug("{Name} error message: {Error}", FunctionName, m);
          }

          // Two errors give "NDC API Error ...| NDC API Error ..."; AnalyzeError matches against
          // this joined text with a substring test, so a code such as 3251 also contains
          // "Code=325".
          string concatResult = string.Join("| ", messages);

          return concatResult;
        }
      }

      // No Items array, no Errors entry or no Error array all mean no error text.
      return null;
    }

    public override string GetTransactionId()
    {
      // UTC timestamp with seven fractional-second digits plus a fixed suffix; two calls within
      // the same tick would get equal ids.
      return DateTime.UtcNow.ToString("yyyyMMdd-HHmmss-fffffff") + "@NDC1F";
    }

    protected override AnalyzeErrorResult AnalyzeError(string errorText, TAnswer reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
    {
      if (errorText != null)
      {
        // Case-insensitive substring match on the text built by GetErrorText.
        if (errorText.Contains("Code=325", StringComparison.InvariantCultureIgnoreCase))
        {
          PermanentNdcError = true;

          return AnalyzeErrorResult.NoRepeat("Permanent NDC error code 325 (" + errorText + ")", null);
        }
      }

      return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
    }

    protected override string[] ToStopFurtherProcessingBuiltInResponses
    {
      get
      {
        // Builds a new array on each read from the base entries followed by the NDC1FSettings
        // entries, keeping duplicates.
        return base.ToStopFurtherProcessingBuiltInResponses.Concat(NDC1FSettings.ToStopFurtherProcessingBuiltInResponses).ToArray();
      }
    }

    protected override string[] ToRepeatWithLargeDelayBuiltInResponses
    {
      get
      {
        // Same concatenation for responses that are retried after a large delay.
        return base.ToRepeatWithLargeDelayBuiltInResponses.Concat(NDC1FSettings.ToRepeatWithLargeDelayBuiltInResponses).ToArray();
      }
    }

  }
}
