using System;
using System.Linq;
using System.ServiceModel.Description;

using WebLogBase;

namespace WcfLogger;

/// <summary>
/// Helper that attach logging behavior to a WCF endpoint. It can
/// by used (maybe it should) as binding extension.
/// </summary>
public static class EndpointBehaviorHelper
{
    /// <summary>
    /// Attach logging behavior to a WCF endpoint. It can
    /// by used (maybe it should) as binding extension.
    /// </summary>
    /// <param name="logger">SOAP logger instance</param>
    public static ServiceEndpoint WithLogger(this ServiceEndpoint endpoint, IWebLogger logger)
    {
        if (endpoint == null) throw new ArgumentNullException(nameof(endpoint));

        if (logger == null) throw new ArgumentNullException(nameof(logger));

        // Reuses a behavior already on the endpoint, so repeated calls add loggers to one behavior
        // instead of stacking inspectors.
        var behavior = endpoint.EndpointBehaviors.OfType<LoggingEndpointBehavior>().FirstOrDefault();
        if (behavior == null)
        {
            behavior = new LoggingEndpointBehavior();
            endpoint.EndpointBehaviors.Add(behavior);
        }
        // The same logger passed twice is added twice and gets every callback twice.
        behavior.AddLogger(logger);
        // Returns the endpoint so calls can be chained.
        return endpoint;
    }
}
