/*
 * Holds the outcome of a fill-data attempt: either a filled persistent object with OK status, a
 * temporary error built from a PostponeNeededException, or an error, no-data or explicit status
 * with a message. ToString gives a one-line log form. Dump builds a flat struct in which the
 * object appears as its ToDump() result, since the object field is skipped by JSON serialisation.
 */
using Newtonsoft.Json;

namespace BrivoLio;

public class FillDataResult
{
    public FillDataResult(PostponeNeededException exception, string? errorMessage = null)
    {
        Status = FillDataResultStatusEnum.TemporaryError;
        // When errorMessage is null, string concatenation treats it as empty, so the message ends
        // with a trailing newline.
        ErrorMessage = exception.Message + "\n" + errorMessage;
        ErrorSign =exception.Reason;
        Exception = exception;
    } 

    
    public FillDataResult(IPersistentObject obj)
    {
        FilledObject = obj;
        Status = FillDataResultStatusEnum.OK;
    } 
    public FillDataResult(bool isError, string errorMessage)
    {
        // A false isError gives NoData, not OK; only the object constructor sets OK.
        Status = isError ? FillDataResultStatusEnum.Error : FillDataResultStatusEnum.NoData;
        ErrorMessage = errorMessage;
        // The sign is the same text as the message, unlike the exception constructor, which takes
        // it from the exception's Reason.
        ErrorSign = errorMessage;
    } 

    public FillDataResult(FillDataResultStatusEnum status, string errorMessage)
    {
        Status = status;
        ErrorMessage = errorMessage;
        ErrorSign = errorMessage;
    } 

    [JsonIgnore] 
    public IPersistentObject? FilledObject;

    public FillDataResultStatusEnum Status { get; set; }
    public string? ErrorMessage { get; set; }

    public string? ErrorSign { get; set; }
    public Exception? Exception { get; set; }
    
    public override string? ToString()
    {
        // Example: no object, Status Error, message "x" gives: Not filled Error "x" "x" and a
        // newline; a null Exception adds nothing after it.
        return (FilledObject != null ? "Filled" : "Not filled") + " " + Status + " \"" + ErrorMessage + "\" \"" + ErrorSign + "\"\n" + Exception;
    }

   
    
    public ResultDump Dump()
    {
        
        var exception = Exception;
        
        // Keeps only the exception's short type name and message, so the dump carries no stack
        // trace.
        return new ResultDump(
                        Status,
                        ErrorMessage,
                        ErrorSign,
                        HasException:   exception != null,
                        ExceptionType:  exception?.GetType().Name,
                        ExceptionMessage:exception?.Message,
                        FilledObject:   FilledObject?.ToDump()
                        );
    }

    
    public readonly record struct ResultDump(FillDataResultStatusEnum Status, string? ErrorMessage, string? ErrorSign, bool HasException, string? ExceptionType, string? ExceptionMessage, object? FilledObject);
  
}
