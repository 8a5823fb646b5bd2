/*
 * Checks mid office orders against the test database. The first test stores a product, then an
 * order with one line of that product, and reads the order back. It expects the order and invoice
 * numbers to be drawn from MidOfficeSettings.Midoffice_Number and the line price to come from the
 * product's formula. The second test evaluates a percent formula on its own. The third builds an
 * order in SQL and checks its net, VAT, total and paid state as payments are added.
 */
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Midoffice;
using Xunit;

namespace EVDEFEN.Travel.Business.Tests;

/// <summary>
/// The mid office's orders: numbering from the shared counter when an order is first stored, and
/// the order's sums (line price from its product's formula, discount, VAT on the net) deciding
/// whether the payments in the order's currency pay it.
/// </summary>
public class MidofficeTests
{
    [Fact]
    public async Task Saved_order_gets_its_order_and_invoice_number_from_the_counter_and_keeps_its_lines()
    {
        TestDatabase.TestDatabase.Use();
        // With the counter at 41 and formats of four and six hash marks, the saved order should
        // get ORD-0041 and INV000041 and leave the counter at 42.
        MidOfficeSettings.Midoffice_Number = 41;
        MidOfficeSettings.Midoffice_OrderNumberFormat = "ORD-####";
        MidOfficeSettings.Midoffice_InvoiceNumberFormat = "INV######";
        // The exact-price formula gives 100 a unit. The assertion expects two units at 200, not
        // the line's Cost of 80.
        var product = new ProductInstance { DefName = "Seat", PriceFormula = new PriceCalculator(nameof(PriceCalculator.GetExactPrice), 100m) };
        // The English name set here is what the stored line's Name reads back as.
        product.SetNames(new() { ["en"] = "Seat reservation" });
        using (var context = new DataContext())
            Assert.True(await product.SaveAsync(context, false, CancellationToken.None));

        var order = new Order("B1", "1", "SEK");
        using (var context = new DataContext())
        {
            order.AddOrderLine(context, new OrderLine(order, "en", product, 2) { Cost = 80m });
            Assert.True(await order.SaveAsync(context, false, CancellationToken.None));
        }

        using var read = new DataContext();
        // A fresh context is used so that the values are read from the database, not taken from
        // the objects built above.
        var stored = await ObjectFabric.GetObjectAsync<Order>(order.Id, read, false, CancellationToken.None);
        Assert.Equal(("ORD-0041", "INV000041", 42), (stored.OrderNumber, stored.InvoiceNumber, MidOfficeSettings.Midoffice_Number));
        var line = Assert.Single(stored.GetOrderLines(read));
        Assert.Equal(("Seat reservation", 2, 200m), (line.Name, line.Units, line.GetRetailPrice(read)));
    }

    [Fact]
    public void Percent_price_formula_stored_with_whole_numbers_gives_the_price()
    {
        TestDatabase.TestDatabase.Use();
        // 10 % of 100 is below the 15 minimum, so 100 + 15.
        var product = new ProductInstance { PriceFormula = new PriceCalculator(nameof(PriceCalculator.GetPriceAsPercentWithMaxAndMin), 10, 15, 50) };

        // Same formula as the next test but built from int arguments; the result must still come
        // out as the decimal 115.
        Assert.Equal(115m, product.PriceFormula.GetResult(100m));
    }

    [Fact]
    public void Order_is_paid_when_payments_in_its_currency_reach_the_total_with_vat()
    {
        // ON CONFLICT DO NOTHING lets the currency rows already exist from an earlier test.
        Db.Sql("INSERT INTO Currency (Code, DigCode) VALUES ('SEK', 752), ('EUR', 978) ON CONFLICT DO NOTHING");
        // VAT level 25 is the rate in the worked total below. Its id is passed to the order line
        // as text.
        var vat = (long)Db.Sql("INSERT INTO Vats (Name, VatLevel, CountryISO2Code) VALUES ('SE 25', 25, 'SE') RETURNING Id")!;
        var product = new ProductInstance { DefName = "Fee", PriceFormula = new PriceCalculator(nameof(PriceCalculator.GetPriceAsPercentWithMaxAndMin), 10m, 15m, 50m) };
        using (var context = new DataContext())
            Assert.True(product.Save(context, false));
        // The order is inserted straight in SQL, with Guid.Empty as customer and operator, so its
        // numbers come from this insert and not from the counter.
        var orderId = (long)Db.Sql("INSERT INTO Orders (OrderNumber, InvoiceNumber, BookingId, Status, CurrencyCode, CustomerId, OperatorId, Created, CancellingOrderId) " +
                                   "VALUES ('O1', 'I1', 'B2', 'New', 'SEK', $1, $1, now(), 0) RETURNING Id", Guid.Empty)!;
        // 100 + 10 % (below the 15 minimum) = 115 a unit, 2 units less 30 discount = 200 net, + 25 % VAT = 250.
        Db.Sql("INSERT INTO OrderLines (OrderId, Sequence, ProductInctanceId, Name, Units, Cost, Discount, Vat) VALUES ($1, 1, $2, 'Fee', 2, 100, 30, $3)",
            orderId, product.Id, vat.ToString());
        // Only the 200 SEK payment is in the order's currency; the 100 EUR payment is not. So 200
        // against a total of 250 leaves the order unpaid.
        Db.Sql("INSERT INTO Payments (OrderId, Issued, Amount, CurrencyCode) VALUES ($1, $2, 200, 'SEK'), ($1, $3, 100, 'EUR')",
            orderId, new DateTime(2026, 12, 1, 10, 0, 0), new DateTime(2026, 12, 1, 11, 0, 0));

        using var read = new DataContext();
        var order = ObjectFabric.GetObject<Order>(orderId.ToString(), read, false);
        Assert.Equal((200m, 50m, 250m), (order.GetNetForOrder(read), order.GetVatAmountForOrder(read), order.GetTotalForOrder(read)));
        Assert.False(order.GetPayed(read));
        // Another 50 SEK brings the SEK payments to 250, the full total with VAT.
        Db.Sql("INSERT INTO Payments (OrderId, Issued, Amount, CurrencyCode) VALUES ($1, $2, 50, 'SEK')", orderId, new DateTime(2026, 12, 2));
        // The new payment is read through a fresh context before GetPayed is asked again.
        using var later = new DataContext();
        Assert.True(order.GetPayed(later));
    }
}
