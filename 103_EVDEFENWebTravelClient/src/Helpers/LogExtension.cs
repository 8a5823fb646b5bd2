using Serilog;
using System;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using ILogger = Serilog.ILogger;

namespace EVDEFEN.Web.TravelClient.Helpers;

/// <summary>
/// All four methods share the "##LE## {Message} ### {Data}" template, so filters matching that
/// marker see every level.
/// </summary>
public static class LogExtension
{
    /// <summary>   Gets add data.    </summary>
    /// <param name="context">  The context. </param>
    /// <returns>   The add data.   </returns>
    private static string? GetAddData(HttpContext? context)
    {
        // The indexer returns null for a missing "RequestId" key, which renders as ReqId="" rather
        // than throwing; a null context gives "(user=; ReqId=\"\")".
        return  $"(user={context?.User?.Identity.Name}; ReqId=\"{context?.Items["RequestId"]}\")";
    }

    /// <summary>   Fehler melden.   </summary>
    /// <param name="logger">       The logger.     </param>
    /// <param name="message">      Message describing the exception.   </param>
    /// <param name="controller">   The controller. </param>
    /// <param name="exception">    (Optional) The exception.   </param>
    public static void TgError(this ILogger logger, string message, Controller controller, Exception? exception = null)
    {
        // The exception is passed as Serilog's exception argument, so it is attached to the event
        // rather than formatted into the message; null is allowed.
        logger.Error(exception, "##LE## {Message} ### {Data}", message, GetAddData(controller.HttpContext));
    }

    /// <summary>   Warnen.   </summary>
    /// <param name="logger">       The logger.     </param>
    /// <param name="message">      Message describing the exception.   </param>
    /// <param name="controller">   The controller. </param>
    /// <param name="exception">    (Optional) The exception.   </param>
    public static void TgWarn(this ILogger logger, string message, Controller controller, Exception? exception = null)
    {
        logger.Warning(exception, "##LE## {Message} ### {Data}", message, GetAddData(controller.HttpContext));
    }

    /// <summary>   Terminalinfo.   </summary>
    /// <param name="logger">       The logger.     </param>
    /// <param name="message">      Message describing the exception.   </param>
    /// <param name="controller">   The controller. </param>
    public static void TgInfo(this ILogger logger, string message, Controller controller)
    {
        // Info and Debug take no exception; Debug entries are dropped unless the minimum level
        // permits them.
        logger.Information("##LE## {Message} ### {Data}", message, GetAddData(controller.HttpContext));
    }

    /// <summary>   Debug.    </summary>
    /// <param name="logger">       The logger.     </param>
    /// <param name="message">      Message describing the exception.   </param>
    /// <param name="controller">   The controller. </param>
    public static void TgDebug(this ILogger logger, string message, Controller controller)
    {
        logger.Debug("##LE## {Message} ### {Data}", message, GetAddData(controller.HttpContext));
    }
}
