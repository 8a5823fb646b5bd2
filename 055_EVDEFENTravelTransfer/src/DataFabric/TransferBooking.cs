/*
 * Maps a back-office booking onto the "Book" table, keyed by the Booking column, and turns a
 * booking reference into that key before rows are selected. GetSelectParameters rewrites BookingId
 * and Pnr in place, so the parameter it returns depends on what BookingId held on entry. Both save
 * hooks return false when the backend is a TransferBackend and true for any other backend. Email
 * is assembled from two stored columns, and its setter ignores the value.
 */
using System.Text.RegularExpressions;
using BrivoLio;
using System.Collections.Generic;
using System;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Backoffice;
using EVDEFEN.Travel.DataFabric;
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.Travel.Transfer.DataFabric;

[DbBackendTable("Book", DoNotCreate = true)]
public class TransferBooking : BackofficeBooking
{
    public TransferBooking(bool editMode) : base(editMode)
    {
    }

    public TransferBooking(string id) : base(id)
    {
    }

    /// <summary>
    /// Async counterpart of OnBeforeSave; the two must keep the same rule.
    /// </summary>
    public override ValueTask<bool> OnBeforeSaveAsync(BackendBase backend, DataContext context, bool keepEdit, CancellationToken ct)
    {
        if (backend is TransferBackend)
            return ValueTask.FromResult(false);
        return ValueTask.FromResult(true);
    }

    public override bool OnBeforeSave(BackendBase backend, DataContext context, bool keepEdit)
    {
        if (backend is TransferBackend)
            return false;
        return true;
    }

    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        if ("Book".Equals(tableName, StringComparison.OrdinalIgnoreCase))
        {
            var Parameters = new List<BackendParameter>();

            // An integer BookingId is used as the key unchanged, and anything else is treated as a
            // reference to resolve. For example, "A|XYZ123Q" gives Pnr "XYZ123", the first six
            // word characters after the first pipe. "XYZ123" on its own is exactly six word
            // characters, so it becomes the Pnr. "hello-world" matches neither case, so the key
            // becomes "0".
            if (!int.TryParse(BookingId, out _))
            {
                // With no match the named group's Value is an empty string, which sends control on
                // to the six-character check below.
                Pnr = Regex.Match(BookingId, @"\|(?<pnr>[\w\d]{6})").Groups["pnr"]?.Value;

                if (string.IsNullOrWhiteSpace(Pnr) && Regex.IsMatch(BookingId, @"^(?<pnr>[\w\d]{6})") && BookingId.Length == 6)
                {
                    Pnr = BookingId;
                }

                if (!string.IsNullOrWhiteSpace(Pnr) && BackofficeAppConnector.Default != null)
                {
                    // A short-lived context is opened only for the PNR lookup and is disposed at
                    // the end of this block.
                    using var c = new DataContext();
                    BookingId = BackofficeAppConnector.Default.GetBackofficeIdFromPNR(c, Pnr);
                }
                else BookingId = "0";
            }

            Parameters.Add(new BackendParameter("Booking", BookingId, BackendParameterCompareEnum.Equal));
            return Parameters;
        }
        return base.GetSelectParameters(tableName);
    }

    [DbBackendColumn("Booking", TableName = "Book", IsKey = true, MaxLength = 15, Order = 0)]
    public override string BookingId { get; set; }

    [DbBackendColumn("Created", TableName = "Book", Order = 10)]
    public override DateTime Created { get; set; }
    [DbBackendColumn("Changed", TableName = "Book", Order = 10)]
    public override DateTime Changed { get; set; }
    [DbBackendColumn("Memberno", TableName = "Book", Order = 20)]
    public override string ClientId { get; set; }

    [DbBackendColumn("Accountnum", TableName = "Book", Order = 30)]
    public override string BrandId { get; set; }

    [DbBackendColumn("Option2", TableName = "Book", Order = 31)]
    protected string Option2 { get; set; }

    [DbBackendColumn("Email", TableName = "Book", Order = 32)]
    protected string EmailVal { get; set; }
    [DbBackendColumn("Option3", Order = 33)]
    public override string Pnr { get; set; }

    /// <summary>
    /// Joins Option2 and the Email column with "; ", dropping the second when it equals the first,
    /// so x and y give "x; y" while x and x give "x". The setter discards writes; change Option2 or
    /// EmailVal instead.
    /// </summary>
    [DbBackendColumn(UseColumn = false)]
    public override string Email
    {
        get
        {
            string s = "";
            if (!string.IsNullOrWhiteSpace(Option2))
                s += Option2;

            if (!string.IsNullOrWhiteSpace(EmailVal) && Option2 != EmailVal)
                s += s.Length > 0 ? $"; {EmailVal}" : EmailVal;

            return s;
        }
        set { }
    }

    [DbBackendColumn("Departuredate", TableName = "Book", Order = 40)]
    public override DateTime DepartureDate { get; set; }

    [DbBackendColumn("Destination", TableName = "Book", MaxLength = 50, Order = 50)]
    public override string? Destination { get; set; }

    [DbBackendColumn("carrier", TableName = "Book", MaxLength = 5, Order = 60)]
    public override string? CarrierCode { get; set; }

    /// <summary>
    /// These overrides only carry the column attributes; the values are stored in the base class.
    /// </summary>
    [DbBackendColumn("LastSave", UseColumn = false)]
    protected override DateTime? LastSaveProtected { get => base.LastSaveProtected; set => base.LastSaveProtected = value; }

    [DbBackendColumn("LastSynced", UseColumn = false)]
    protected override DateTime? LastSyncedProtected { get => base.LastSyncedProtected; set => base.LastSyncedProtected = value; }

    [DbBackendColumn("SyncState", UseColumn = false)]
    public override SyncStateEnum SyncState { get => base.SyncState; protected set => base.SyncState = value; }

    [DbBackendColumn("LastSyncError", UseColumn = false)]
    public override string? LastSyncError { get => base.LastSyncError; protected set => base.LastSyncError = value; }

    [DbBackendColumn("LastSuccessSync", UseColumn = false)]
    protected override DateTime? LastSuccessSyncProtected { get => base.LastSuccessSyncProtected; set => base.LastSuccessSyncProtected = value; }
}
