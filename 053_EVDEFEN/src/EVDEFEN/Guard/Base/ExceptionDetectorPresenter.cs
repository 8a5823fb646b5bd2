/*
 * Turns stored exception problem data into UI text by restoring it through
 * ExceptionDetector.RestoreFromData.
 */
using System;
using EVDEFEN.Guard.Base.Data;

namespace EVDEFEN.Guard.Base;

public class ExceptionDetectorPresenter : IProblemPresenter
{
    public string Id => "ExceptionDetector";
    public string Explanation => "Exception in the program code.";
    
    public string ShowProblemTitle(string data)
    {
        var e = ExceptionDetector.RestoreFromData(data);
        
        // Falls back to "Exception" when the data can't be restored or has no exception type.
        return e?.ExceptionType ?? "Exception";
    }

    public string ShowProblemDetails(string data, NotificationTypeEnum notificationType)
    {
        var e = ExceptionDetector.RestoreFromData(data);
        // Returns null when restoration yields null.
        return e?.Display(notificationType);
    }
}
