/*
 * Wraps a typed answer together with its parsed generalized response and error response, and
 * flattens the reply's errors and warnings into typed arrays with a status. Plain Error and
 * Warning items are converted to the detail types so readers see a single array each.
 */
using System.Linq;

using Microsoft.Kiota.Abstractions.Serialization;

using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.KiotaExt;

using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;

public class FunctionResultEx<TAnswer>
    where TAnswer : class, IAdditionalDataHolder, new()
{
    /// <summary>
    /// Copies references only, so both wrappers share the same answer and arrays.
    /// </summary>
    public FunctionResultEx(FunctionResultEx<TAnswer> other)
    {
        Answer = other.Answer;
        ErrorResponse = other.ErrorResponse;

        GeneralizedResponse = other.GeneralizedResponse;
        ResultErrors = other.ResultErrors;
        ResultWarnings = other.ResultWarnings;
        ResultStatus = other.ResultStatus;
        ResultStatusEx = other.ResultStatusEx;
    }

    public FunctionResultEx(TAnswer? answer, GeneralizedResponse? generalizedResponse, ErrorResponse? errorResponse = default)
    {
        Answer = answer;
        ErrorResponse = errorResponse;

        GeneralizedResponse = generalizedResponse;
        // Keeps only items that are already ErrorDetail; a missing Result or list gives an empty
        // array.
        ResultErrors = generalizedResponse?.Result?.Error?.OfType<ErrorDetail>().ToArray() ?? [];
        ResultWarnings = generalizedResponse?.Result?.Warning?.OfType<WarningDetail>().ToArray() ?? [];
        {
            // Converted items copy only Type, Message, NameValuePair, AdditionalData and
            // StatusCode, so their Category and source fields stay empty; for [ErrorDetail d,
            // Error e] the result is [d, converted e].
            var errors = generalizedResponse?.Result?.Error?.Except(ResultErrors).OfType<Error>().Select(e => new ErrorDetail()
            {
                Type = e.Type + " upcasted to ErrorDetail",
                Message = e.Message,
                NameValuePair = e.NameValuePair,
                AdditionalData = e.AdditionalData,
                StatusCode = e.StatusCode,
            }).ToArray() ?? [];

            var warnings = generalizedResponse?.Result?.Warning?.Except(ResultWarnings).OfType<Warning>().Select(w => new WarningDetail()
            {
                Type = w.Type + " upcasted to WarningDetail",
                Message = w.Message,
                NameValuePair = w.NameValuePair,
                AdditionalData = w.AdditionalData,
                StatusCode = w.StatusCode,
            }).ToArray() ?? [];

            if (errors != null && errors.Any())
                ResultErrors = ResultErrors.Concat(errors).ToArray();

            if (warnings != null && warnings.Any())
                ResultWarnings = ResultWarnings.Concat(warnings).ToArray();
        }

        ResultStatus = generalizedResponse?.Result?.Status;
        // No Result counts as OK, and a Result with no Status counts as Error, while ResultStatus
        // keeps the raw null.
        ResultStatusEx = generalizedResponse?.Result is not null
            ? generalizedResponse.Result.Status ?? ResultStatusEnum.Error
            : ResultStatusEnum.OK;
    }

    public TAnswer? Answer { get; protected set; }
    public ErrorResponse? ErrorResponse { get; protected set; }

    public GeneralizedResponse? GeneralizedResponse { get; protected set; }
    public ErrorDetail[] ResultErrors { get; protected set; }
    public WarningDetail[] ResultWarnings { get; protected set; }
    public ResultStatusEnum? ResultStatus { get; protected set; }
    public ResultStatusEnum ResultStatusEx { get; protected set; }

    /// <summary>
    /// Gives null for a null wrapper or a missing answer.
    /// </summary>
    public static implicit operator TAnswer(FunctionResultEx<TAnswer> functionResult) => functionResult?.Answer!;
}
