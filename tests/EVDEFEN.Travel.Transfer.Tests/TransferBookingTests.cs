/*
 * Reads Transfer bookings and payment names through the Transfer backend against the fixture's
 * scripted SQL Server. Answer supplies a result table for statements identified by a piece of
 * their SQL text, and Statements records each statement the backend sent with its parameters. Each
 * booking test answers the schema queries (the table list, then the column list from
 * sp_columns_managed) before the row query, so the backend can learn the Book table's columns. The
 * row query is recognized by the Option3 column name in its SQL. The payment test answers a single
 * Paymenttype query and checks the bound company parameter.
 */
using BrivoLio;
using EVDEFEN.Travel.Transfer.DataFabric;
using Stubs.TransferSqlServer;
using Xunit;

namespace EVDEFEN.Travel.Transfer.Tests;

/// <summary>
/// A Transfer booking read by the Transfer backend (found through the object fabric from its
/// configuration): the backend learns the Book table's columns from the server's schema, selects
/// the row by its booking number and maps Transfer's columns onto the back-office booking.
/// </summary>
[Collection(TransferCollection.Name)]
public class TransferBookingTests(TransferFixture transfer)
{
    /// <summary>
    /// Maps one Book row onto a TransferBooking and checks that the row was selected by the booking
    /// number.
    /// </summary>
    [Fact]
    public async Task A_booking_read_through_the_Transfer_backend_carries_the_Book_rows_values()
    {
        transfer.Answer("INFORMATION_SCHEMA.TABLES", new Table(["TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "TABLE_TYPE"], ["transfer", "dbo", "Book", "BASE TABLE"]));
        // Column names with SQL types in table order; ORDINAL_POSITION is i + 1, so Booking is 1
        // and carrier is 11.
        var columns = new[] { ("Booking", "int"), ("Created", "datetime"), ("Changed", "datetime"), ("Memberno", "varchar"), ("Accountnum", "varchar"), ("Option2", "varchar"),
            ("Email", "varchar"), ("Option3", "varchar"), ("Departuredate", "datetime"), ("Destination", "varchar"), ("carrier", "varchar") };
        transfer.Answer("sp_columns_managed", new Table(["TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "COLUMN_NAME", "ORDINAL_POSITION", "IS_NULLABLE", "DATA_TYPE", "NUMERIC_PRECISION", "NUMERIC_SCALE"],
            columns.Select((c, i) => new object?[] { "transfer", "dbo", "Book", c.Item1, i + 1, "YES", c.Item2, null, null }).ToArray()));
        // Row values follow the column order, so Option2 and Email hold the two addresses and
        // Option3 holds the locator.
        transfer.Answer("Option3", new Table(columns.Select(c => c.Item1).ToArray(),
            [123456, new DateTime(2026, 11, 2, 9, 0, 0), new DateTime(2026, 11, 3, 9, 0, 0), "4711", "AG100", "anna@example.se", "bookings@example.se", "TRF001",
                new DateTime(2027, 1, 10), "Bangkok", "TG"]));

        // Exactly one TransferBackend must be configured in the object fabric; Single throws
        // otherwise.
        var backend = ObjectFabric.Backends.OfType<TransferBackend>().Single();
        using var context = new DataContext();
        var booking = new TransferBooking("123456");
        var result = await backend.FillDataAsync(booking, context, false, null!, CancellationToken.None);

        Assert.True(result.Status == FillDataResultStatusEnum.OK, result.ErrorMessage);
        // The row query must carry the booking number as its only parameter.
        Assert.Equal("123456", transfer.Statements.Last(s => s.Sql.Contains("Option3")).Parameters.Values.Single()?.ToString());
        // Option3 becomes Pnr, Memberno ClientId, Accountnum BrandId, and Destination and carrier
        // become Destination and CarrierCode.
        Assert.Equal(("TRF001", "4711", "AG100", "Bangkok", "TG"), (booking.Pnr, booking.ClientId, booking.BrandId, booking.Destination, booking.CarrierCode));
        Assert.Equal(new DateTime(2027, 1, 10), booking.DepartureDate);
        // Option2 and Email are joined in that order with '; '.
        Assert.Equal("anna@example.se; bookings@example.se", booking.Email);
    }

    [Fact]
    public async Task A_booking_without_Option2_carries_only_its_Email_column()
    {
        transfer.Answer("INFORMATION_SCHEMA.TABLES", new Table(["TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "TABLE_TYPE"], ["transfer", "dbo", "Book", "BASE TABLE"]));
        var columns = new[] { ("Booking", "int"), ("Created", "datetime"), ("Changed", "datetime"), ("Memberno", "varchar"), ("Accountnum", "varchar"), ("Option2", "varchar"),
            ("Email", "varchar"), ("Option3", "varchar"), ("Departuredate", "datetime"), ("Destination", "varchar"), ("carrier", "varchar") };
        transfer.Answer("sp_columns_managed", new Table(["TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "COLUMN_NAME", "ORDINAL_POSITION", "IS_NULLABLE", "DATA_TYPE", "NUMERIC_PRECISION", "NUMERIC_SCALE"],
            columns.Select((c, i) => new object?[] { "transfer", "dbo", "Book", c.Item1, i + 1, "YES", c.Item2, null, null }).ToArray()));
        // Option2 is null in this row; all other values match the first test's layout.
        transfer.Answer("Option3", new Table(columns.Select(c => c.Item1).ToArray(),
            [123457, new DateTime(2026, 11, 2, 9, 0, 0), new DateTime(2026, 11, 3, 9, 0, 0), "4711", "AG100", null, "bookings@example.se", "TRF002",
                new DateTime(2027, 1, 10), "Bangkok", "TG"]));

        var backend = ObjectFabric.Backends.OfType<TransferBackend>().Single();
        using var context = new DataContext();
        var booking = new TransferBooking("123457");
        var result = await backend.FillDataAsync(booking, context, false, null!, CancellationToken.None);

        Assert.True(result.Status == FillDataResultStatusEnum.OK, result.ErrorMessage);
        // With Option2 null, only the Email column is left and no separator is added.
        Assert.Equal("bookings@example.se", booking.Email);
    }

    [Fact]
    public void A_payment_types_name_is_read_from_Transfers_Paymenttype_row()
    {
        // The Paymenttype answer has a Name column and a card column holding 0.
        transfer.Answer("FROM [Paymenttype]", new Table(["Name", "card"], ["Invoice", 0]));

        using var context = new DataContext();
        var name = TransferPayment.GetPaymentName(context, "C1", 3, 0);

        Assert.Equal("Invoice", name);
        // The company passed in must be bound as the named parameter company.
        Assert.Equal("C1", transfer.Statements.Last(s => s.Sql.Contains("FROM [Paymenttype]")).Parameters["company"]?.ToString());
    }
}
