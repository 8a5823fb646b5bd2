using Google.Protobuf;
using MivoNix.Common;
using MivoNix.Common.Exceptions;
using Xunit;

namespace MivoNix.Client.Tests;

public class CoreErrorTransportTests
{
    /// <summary>
    /// A core error goes over the wire as a CoreError message and comes back to the client as the same typed
    /// exception with the same details (ToCoreError and ToException fill and read the same slots).
    /// </summary>
    [Fact]
    public void LicenseLockUsedErrorComesBackAsTheSameException()
    {
        var sent = new LicenseLockUsedException("LOCK-1", "SP-token", "SP-owner-token", "host-a", 4242, "processor", "owner-7",
            OwnerTypeEnum.Daemon, "alias-7");

        var wire = sent.ToCoreError().ToByteArray();
        var received = CoreError.Parser.ParseFrom(wire);
        var ex = Assert.IsType<LicenseLockUsedException>(received.ToException());

        Assert.Equal(CALL_RESULT.LicenseLockUsed, ex.ErrorCode);
        Assert.Equal("LOCK-1", ex.LockId);
        Assert.Equal("SP-token", ex.LicenseToken);
        Assert.Equal("SP-owner-token", ex.OwnerLicenseToken);
        Assert.Equal("host-a", ex.OwnerHost);
        Assert.Equal(4242, ex.OwnerProcessId);
        Assert.Equal("processor", ex.OwnerProcessName);
        Assert.Equal("owner-7", ex.OwnerId);
        Assert.Equal(OwnerTypeEnum.Daemon, ex.OwnerType);
        Assert.Equal("alias-7", ex.OwnerAlias);
        // The message also formats through its schema (the descriptors of the core protocol load).
        Assert.Contains("CALL_RESULT_LICENSE_LOCK_USED", received.ToString());
    }
}
