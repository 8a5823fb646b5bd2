/*
 * Extension that adds a logger to a LoggedHttpClient and returns the same client for chaining; a
 * null client or logger throws ArgumentNullException.
 */
using System;

namespace LoggedHttp;

[Obsolete("Do not use this class", true)]
public static class ClientHelpers
{
    public static LoggedHttpClient WithLogger(this LoggedHttpClient client, WebLogBase.IWebLogger logger)
    {
        if (client == null) throw new ArgumentNullException(nameof(client));
        if (logger == null) throw new ArgumentNullException(nameof(logger));

        client.AddLogger(logger);
        return client;
    }
}
