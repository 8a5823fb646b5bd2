using System.Net;
using System.Net.Sockets;
using EVDEFEN.InstanceConfig;
using Grpc.Net.Client;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using MivoNix.Client.Exceptions;
using MivoNix.Common;
using Xunit;

namespace MivoNix.Client.Tests;

public class CoreClientTests
{
    /// <summary>
    /// A connect that fails on the wire (no core listens at the address) leaves the client unregistered, so a
    /// second connect on the same instance tries the core again instead of being refused as already registered.
    /// </summary>
    [Fact]
    public async Task ConnectAsync_after_a_transport_error_tries_the_core_again()
    {
        using var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var url = $"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}";
        listener.Stop();
        var builder = Host.CreateApplicationBuilder();
        builder.Services.Configure<TgInstanceOptions>(o => o.CoreUrl = url);
        builder.Services.UseMivoNixClient(new CoreClientOptions());
        using var host = builder.Build();
        using var channel = GrpcChannel.ForAddress(url);
        var client = ActivatorUtilities.CreateInstance<CoreConnection>(host.Services, channel).CreateCoreClient(true);

        var first = await Record.ExceptionAsync(() => client.ConnectAsync(OwnerTypeEnum.Daemon, null, "retry"));
        var second = await Record.ExceptionAsync(() => client.ConnectAsync(OwnerTypeEnum.Daemon, null, "retry"));

        Assert.NotNull(first);
        Assert.IsNotType<AlreadyRegisteredException>(second);
        Assert.Equal(first.GetType(), second?.GetType());
        Assert.Null(client.ClientId);
    }
}
