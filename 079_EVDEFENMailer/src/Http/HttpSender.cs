/*
 * Serializes an email into a JSON envelope and sends it to a configured HTTP endpoint, retrying
 * failed attempts, and prepares the HttpClient that does the sending. PrepareAsync must run first:
 * it creates the client, adds the custom headers and sets Basic or Bearer authorization, fetching
 * a bearer token through GetBearerTokenAsync when none is stored. SendAsync then reuses that
 * client. It returns the status and body on a success code and throws ApplicationException once
 * the attempt limit is reached.
 */
using CommandLine;
using Nito.AsyncEx;
using Serilog;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Mailer;
using System.Net.Http.Headers;

using Newtonsoft.Json.Linq;

namespace EVDEFEN.Mailer.Http;

public static class HttpSender {
    /// <summary>
    /// Returns "StatusCode body" on success, for example "OK {}". Each non-success response or
    /// transient network error uses one attempt out of clientInfo.NumbersOfAttempts, with a
    /// one-second pause between attempts.
    /// </summary>
    public static async Task<string> SendAsync(
        this HttpServerInfo clientInfo,
        DataContext context,
        Email email,
        CancellationToken ct = default
    ) {
        // Both values are set outside this method, the client by PrepareAsync. Without them every
        // request would fail.
        if (clientInfo.HttpClient == null)
            throw new ArgumentException("HttpClient should be set", nameof(clientInfo));

        if (clientInfo.EndpointUrl == null)
            throw new ArgumentException("EndpointUrl should be set", nameof(clientInfo));

        // The envelope is filled from the data context before serializing, so the JSON holds the
        // resolved email data.
        var nmail = new EmailEnvelope();
        await nmail.FillAsync(context, email, ct).ConfigureAwait(false); ;

        var settings = JsonHelper.ShowSettings;
        // Null properties are written as JSON nulls rather than left out.
        settings.NullValueHandling = Newtonsoft.Json.NullValueHandling.Include;

        var dataFabricNotifyMessage = JsonHelper.ObjectToJson(
            nmail,
            settings
        );

        // The same content object is reused on every retry.
        var httpContent = new StringContent(dataFabricNotifyMessage);
        httpContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");

        clientInfo.HttpClient.DefaultRequestHeaders.Accept.Add(
            new MediaTypeWithQualityHeaderValue("application/json"));

        // Declared outside the loop so the final throw can report the last response.
        string content = null;
        HttpResponseMessage result = null;

        //Processing number of attempts
        var numbersOfAttempts = 1;
        while (true) {
            try {
                // Any request type other than Put or Patch is sent as POST.
                switch (clientInfo.HttpRequestType) {
                    case HttpRequestTypeEnum.Put:
                        result = await clientInfo.HttpClient.PutAsync(
                            clientInfo.EndpointUrl.Trim(' '),
                            httpContent,
                            CancellationToken.None
                        ).ConfigureAwait(false);
                        break;

                    case HttpRequestTypeEnum.Patch:
                        result = await clientInfo.HttpClient.PatchAsync(
                            clientInfo.EndpointUrl.Trim(' '),
                            httpContent,
                            CancellationToken.None
                        ).ConfigureAwait(false);
                        break;

                    default:
                        result = await clientInfo.HttpClient.PostAsync(
                            clientInfo.EndpointUrl.Trim(' '),
                            httpContent,
                            CancellationToken.None
                        ).ConfigureAwait(false);
                        break;
                }

                if (result == null) {
                    Log.ForContext<SmtpSender>().Fatal("Program error. HttpResponse is empty");
                    throw new ApplicationException("Program error. HttpResponse is empty");
                }
                // The body is read whether or not the status is a success, so it can be logged or
                // returned.
                content = await result.Content.ReadAsStringAsync(ct).ConfigureAwait(false);

                if (result.IsSuccessStatusCode) {
                    Log.ForContext<SmtpSender>().Debug("Http email sending. Sent. Response={Response}", content);
                    return $"{result.StatusCode} {content}";
                }

                // The limit check comes before the increment. The counter is only raised while
                // below the limit, so a later attempt always runs.
                if (numbersOfAttempts >= clientInfo.NumbersOfAttempts) {
                    Log.ForContext<SmtpSender>().Fatal("Http email sending. Email sending not successful. StatusCode={StatusCode}; Phrase={ReasonPhrase}; Url={Url}", result.StatusCode, result.ReasonPhrase, clientInfo.EndpointUrl);
                    throw new ApplicationException("Number of attempts reached");
                }
                numbersOfAttempts++;
                Log.ForContext<SmtpSender>().Warning("Http email sending. Email sending not successful. StatusCode={StatusCode}; Phrase={ReasonPhrase}; Url={Url}", result.StatusCode, result.ReasonPhrase, clientInfo.EndpointUrl);
            }
            catch (HttpRequestException ex) {
                // Only failures caused by an IO or socket error count as transient. Any other
                // HttpRequestException is logged and rethrown at once, without a retry.
                if (ex.InnerException is IOException || ex.InnerException is SocketException) {
                    // In the case of Error: The request was aborted: The request was canceled.
                    Log.ForContext<SmtpSender>().Warning(ex, "Exception when sending request");

                    if (numbersOfAttempts >= clientInfo.NumbersOfAttempts) {
                        // The message lists the whole inner-exception chain, so the root network
                        // error is kept.
                        var info = CollectInfoFromInnerException(ex);
                        throw new ApplicationException(info);
                    }
                    else
                        numbersOfAttempts++;
                }
                else {
                    Log.ForContext<SmtpSender>().Fatal(ex, "Exception when sending request");
                    throw;
                }
            }
#pragma warning disable CS0168 
            // In the case of Error: The request was aborted: The request was canceled.
            catch (IOException ioex) {
                if (numbersOfAttempts >= clientInfo.NumbersOfAttempts) {
                    Log.ForContext<SmtpSender>().Fatal(ioex, "Exception when sending request");
                    var info = CollectInfoFromInnerException(ioex);
                    throw new ApplicationException(info);
                }
                else {
                    Log.ForContext<SmtpSender>().Warning(ioex, "Exception when sending request");
                    numbersOfAttempts++;
                }
            }
            catch (System.Net.Sockets.SocketException socketEx) {
                if (numbersOfAttempts >= clientInfo.NumbersOfAttempts) {
                    Log.ForContext<SmtpSender>().Fatal(socketEx, "Exception when sending request");
                    var info = CollectInfoFromInnerException(socketEx);
                    throw new ApplicationException(info);
                }
                else {
                    Log.ForContext<SmtpSender>().Warning(socketEx, "Exception when sending request");
                    numbersOfAttempts++;
                }
            }
#pragma warning restore CS0168
            // If ct is cancelled during this pause, Task.Delay ends the send with an
            // OperationCanceledException.
            await Task.Delay(TimeSpan.FromSeconds(1), ct).ConfigureAwait(false);
            // Check the number of attempts and the Cancel request only after the delay
            if (numbersOfAttempts > clientInfo.NumbersOfAttempts || ct.IsCancellationRequested)
                break;
        }

        // Reached only after breaking out of the loop, and reports the last status and body if
        // any.
        throw new ApplicationException($"{result?.StatusCode} {content}");
    }

    /// <returns>Аccumulated information about the inner exception</returns>
    private static string CollectInfoFromInnerException(Exception e) {
        // Joins messages from the outer exception inward. An outer "A" with inner "B" gives
        // "A\n\tB".
        var ret = e.Message;
        var currentException = e;
        while (currentException.InnerException != null) {
            currentException = currentException.InnerException;
            ret += "\n\t" + currentException.Message;
        }
        return ret;
    }

    /// <summary>
    /// Creates a new client on every call and replaces any earlier one. Returns null when the
    /// bearer method is chosen and no token can be obtained, so callers must treat null as failure.
    /// </summary>
    public static async Task<HttpServerInfo> PrepareAsync(this HttpServerInfo httpServerInfo, CancellationToken ct = default) {
        httpServerInfo.HttpClient = new HttpClient(new HttpClientHandler {
            AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate | DecompressionMethods.Brotli
        });
        // Requests that run longer than 100 seconds are aborted by the client.
        httpServerInfo.HttpClient.Timeout = TimeSpan.FromSeconds(100);

        // https://stackoverflow.com/questions/19865800/how-do-i-set-the-headers-for-an-httpclient-request
        if (httpServerInfo.CustomHeaders?.Any() == true) {
            foreach (var header in httpServerInfo.CustomHeaders) {
                httpServerInfo.HttpClient.DefaultRequestHeaders.Add(header.Key, header.Value);
            }
        }
        switch (httpServerInfo.AuthMethod) {
            case HttpAuthenticationMethodEnum.Basic:
                // https://stackoverflow.com/questions/31391834/http-basic-auth-with-httpclient
                httpServerInfo.HttpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(httpServerInfo.UserName + ":" + httpServerInfo.Password)));
                break;

            case HttpAuthenticationMethodEnum.BearerToken:
                // A token that is already stored is reused. A token is only requested when the
                // stored one is empty.
                if (string.IsNullOrWhiteSpace(httpServerInfo.Token))
                    httpServerInfo.Token = await GetBearerTokenAsync(httpServerInfo, ct).ConfigureAwait(false);
                if (string.IsNullOrWhiteSpace(httpServerInfo.Token))
                    return null;
                // https://stackoverflow.com/questions/36025740/c-sharp-using-httpclient-to-do-a-bearer-request
                httpServerInfo.HttpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", httpServerInfo.Token);
                break;
        }
        return httpServerInfo;
    }

    /// <summary>
    /// https://stackoverflow.com/a/51847375
    /// </summary>
    private static async Task<string> GetBearerTokenAsync(this HttpServerInfo httpServerInfo, CancellationToken ct) {
        // Depends on PrepareAsync having created the client first.
        if (httpServerInfo.HttpClient == null)
            throw new ArgumentException("HttpClient should be set", nameof(httpServerInfo));

        if (httpServerInfo.BearerAuthEndpointUrl == null)
            throw new ArgumentException("BearerAuthEndpointUrl should be set", nameof(httpServerInfo));

        //  {"userName":"username", "password":"pwd"}
        var dataFabricNotifyMessage = JsonHelper.ObjectToJson(new {
            httpServerInfo.UserName,
            httpServerInfo.Password
        }, new JsonHelperSettings { TypeNameHandling = Newtonsoft.Json.TypeNameHandling.None });

        var httpContent = new StringContent(dataFabricNotifyMessage);
        httpContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");

        // Leading and trailing spaces and slashes are removed. A value starting with "http" is
        // used as a full URL; any other value is appended to
        // DaemonsSettings.HttpNotifyBaseAddress.
        var ep = httpServerInfo.BearerAuthEndpointUrl.Trim(' ', '/');
        var authEndpoint = ep.StartsWith("http") ? ep : DaemonsSettings.HttpNotifyBaseAddress + ((ep.StartsWith("/") && !string.IsNullOrWhiteSpace(ep)) ? ep[..^1] : ep);
        var result = await httpServerInfo.HttpClient.PostAsync(authEndpoint.Trim('/', ' '), httpContent, CancellationToken.None).ConfigureAwait(false);

        // Only status 200 counts as success here. Any other code, including other 2xx codes, is
        // logged and then thrown.
        if (result.StatusCode == HttpStatusCode.OK) {
            var response = await result.Content.ReadAsStringAsync(ct).ConfigureAwait(false);
            // The response must be a non-empty JSON object. Otherwise null is returned and
            // PrepareAsync gives up.
            if (JsonHelper.JsonToObject(response, JsonHelperSettings.NoConverters) is JObject jObject && jObject.Children().Any()) {
                // Takes the string value of a top-level "token" property. A missing property or a
                // non-string value gives null.
                return ((jObject.Children().FirstOrDefault(x => x.Path == "token") as JProperty)?.Value as JValue)?.Value as string;
            }
            return null;
        }
        else {
            Log.ForContext<SmtpSender>().Error("Bearer auth error: Status={StatusCode}; Content={Content}",
                result.StatusCode, await result.Content.ReadAsStringAsync(ct).ConfigureAwait(false));
        }

        // The body is read a second time here for the exception message, after the log call has
        // read it once.
        throw new ApplicationException($"Bearer auth error: Status={result.StatusCode}; Content={await result.Content.ReadAsStringAsync(ct).ConfigureAwait(false)}");
    }

}
