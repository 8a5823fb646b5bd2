using BrivoLio;
using EVDEFEN.Travel.OCN.Server.DataFabric;
using Xunit;

namespace EVDEFEN.Travel.Adapters.Tests;

/// <summary>
/// An order change notification as the OCN server keeps it: saved through the object fabric (the
/// database backend gives it its Id) and read back fresh by that Id, with the order id (a field,
/// not a property) and the amendments as sent.
/// </summary>
[Collection(AdaptersCollection.Name)]
public class OcnNotificationTests
{
    [Fact]
    public async Task A_saved_order_change_notification_reads_back_by_the_id_the_database_gave_it()
    {
        var notification = new GdsOrderChangeNotification(true)
        {
            NotificationDate = new DateTime(2026, 12, 13, 10, 30, 0), NotificationSender = "LH-NDC", OrderId = "LH1234567890",
            Pnr = "OCN001", CarrierCode = "LH", Pcc = "FRA1A", Amendments = "[{\"ActionType\":{\"Context\":\"Schedule\"}}]", TransactionId = "tx-42",
        };
        using (var context = new DataContext())
            Assert.True(await notification.SaveAsync(context, CancellationToken.None));
        Assert.NotEqual(0, notification.Index);

        using var fresh = new DataContext();
        fresh.CacheUse |= CacheUseHint.UseFreshData;
        var read = await ObjectFabric.GetObjectAsync<GdsOrderChangeNotification>(notification.Id, fresh, false, CancellationToken.None);

        Assert.Equal(("LH1234567890", "OCN001", "LH", "FRA1A", "tx-42"), (read.OrderId, read.Pnr, read.CarrierCode, read.Pcc, read.TransactionId));
        Assert.Equal(notification.Amendments, read.Amendments);
        Assert.Equal(notification.NotificationDate, read.NotificationDate);
    }
}
