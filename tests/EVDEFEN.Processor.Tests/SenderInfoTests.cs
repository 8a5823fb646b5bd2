using EVDEFEN.Processor.Diagnostic.EmailDeliveryCheck;
using Xunit;

namespace EVDEFEN.Processor.Tests;

/// <summary>
/// The e-mail delivery check lists every place that uses a sender address; two send-email steps
/// of different schemes with the same address are two places.
/// </summary>
public class SenderInfoTests
{
    [Fact]
    public void Steps_of_two_schemes_with_the_same_sender_are_both_listed()
    {
        var first = new SendEmailSenderStepReference("robot@example.com", Guid.NewGuid(), 1, Guid.NewGuid(), "Refunds", "Send notice");
        var second = new SendEmailSenderStepReference("robot@example.com", Guid.NewGuid(), 1, Guid.NewGuid(), "Exchanges", "Send notice");
        var sender = new SenderInfo("robot@example.com", first);

        sender.AddReference(second);
        sender.AddReference(first);

        Assert.Equal(2, sender.References.Length);
    }
}
