// Stand-in for Prometheus.Client.MetricServer: serves the registry's metrics over HTTP with HttpListener.
using System.Net;
using System.Text;

namespace Prometheus.Client.MetricServer;

public class MetricServer(MetricServerOptions options)
{
    private HttpListener _listener;
    private Task _loop;

    public bool IsRunning => _listener?.IsListening == true;

    public void Start()
    {
        if (IsRunning) return;
        var path = "/" + (options.MapPath ?? "metrics").Trim('/') + "/";
        _listener = new HttpListener();
        _listener.Prefixes.Add($"http://{options.Host}:{options.Port}{path}");
        _listener.Start();
        var listener = _listener;
        _loop = Task.Run(() => ServeAsync(listener));
    }

    public void Stop()
    {
        var listener = _listener;
        _listener = null;
        if (listener == null) return;
        listener.Stop();
        listener.Close();
        try { _loop?.Wait(TimeSpan.FromSeconds(5)); } catch { /* listener closed */ }
    }

    private async Task ServeAsync(HttpListener listener)
    {
        // Requests are served one at a time, each written out before the next is accepted;
        // Prometheus.Client's Kestrel-hosted MetricServer serves them concurrently.
        while (listener.IsListening)
        {
            HttpListenerContext ctx;
            try { ctx = await listener.GetContextAsync(); }
            catch (Exception) when (!listener.IsListening) { return; }
            catch (ObjectDisposedException) { return; }

            var body = Encoding.UTF8.GetBytes((options.CollectorRegistry ?? Metrics.DefaultCollectorRegistry).Export());
            ctx.Response.ContentType = "text/plain; version=0.0.4; charset=utf-8";
            ctx.Response.ContentLength64 = body.Length;
            await ctx.Response.OutputStream.WriteAsync(body);
            ctx.Response.Close();
        }
    }
}
