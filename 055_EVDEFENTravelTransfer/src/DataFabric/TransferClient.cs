/*
 * Maps a back-office client onto the "Client" table, selecting by Memberno equal to ClientId.
 * Address and Phone are assembled from several stored columns. Address joins Adr1 and Adr2 and
 * caches the result, while Phone joins the four private phone columns. Neither derived value is
 * written back to its columns.
 */
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Backoffice;
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;

namespace EVDEFEN.Travel.Transfer.DataFabric;

[DbBackendTable("Client")]
public class TransferClient : BackofficeClient
{
    /// <summary>
    /// Cache behind Address, filled on a read only while it is blank. Once it holds text, later
    /// changes to Adr1 or Adr2 are not reflected, and a value set through Address never reaches
    /// Adr1 or Adr2.
    /// </summary>
    private string _address;

    public TransferClient(bool editMode) : base(editMode)
    {
    }

    public TransferClient(string id) : base(id)
    {
    }

    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        if ("Client".Equals(tableName, StringComparison.OrdinalIgnoreCase))
        {
            var Parameters = new List<BackendParameter>()
            {
                new BackendParameter("Memberno",ClientId,BackendParameterCompareEnum.Equal),
            };
            return Parameters;
        }
        return base.GetSelectParameters(tableName);
    }

    [DbBackendColumn("Memberno", TableName = "Client", IsKey = true, MaxLength = 15, Order = 0)]
    public override string ClientId { get; set; }

    [DbBackendColumn("FirstName", TableName = "Client", MaxLength = 50, Order = 10)]
    public override string FirstName { get; set; }

    [DbBackendColumn("LastName", TableName = "Client", MaxLength = 50, Order = 20)]
    public override string LastName { get; set; }

    [DbBackendColumn("Adr1", TableName = "Client", MaxLength = 300, Order = 30)]
    public string Adr1 { get; set; }

    [DbBackendColumn("Adr2", TableName = "Client", MaxLength = 300, Order = 30)]
    public string Adr2 { get; set; }
    public override string? Address
    {
        get
        {
            // If both parts are null the result is a single space, which counts as blank, so it is
            // rebuilt on the next read.
            if (string.IsNullOrWhiteSpace(_address))
                _address = Adr1 + " " + Adr2;
            return _address;
        }
        set { _address = value; }
    }

    [DbBackendColumn("Zip", TableName = "Client", MaxLength = 20, Order = 40)]
    public override string? Zip { get; set; }

    [DbBackendColumn("City", TableName = "Client", MaxLength = 50, Order = 50)]
    public override string? City { get; set; }

    [DbBackendColumn("Country", TableName = "Client", MaxLength = 50, Order = 60)]
    public override string? Country { get; set; }

    /// <summary>
    /// The four phone columns are private and are read only through Phone.
    /// </summary>
    [DbBackendColumn("Phone1", TableName = "Client", MaxLength = 50, Order = 70)]
    private string phone1 { get; set; }

    [DbBackendColumn("Phone2", TableName = "Client", MaxLength = 50, Order = 70)]
    private string phone2 { get; set; }

    [DbBackendColumn("Phone3", TableName = "Client", MaxLength = 50, Order = 70)]
    private string phone3 { get; set; }

    [DbBackendColumn("Phone4", TableName = "Client", MaxLength = 50, Order = 70)]
    private string phone4 { get; set; }

    public override string Phone
    {
        get
        {
            // Blank entries are skipped, so phone1 "123" and phone3 "456" give "123; 456". The
            // setter discards writes.
            var strs = new string[] { phone1, phone2, phone3, phone4 };
            return string.Join("; ", strs.Where(x => !string.IsNullOrWhiteSpace(x)));
        }
        set { }
    }

    [DbBackendColumn("Email", TableName = "Client", MaxLength = 50, Order = 80)]
    public override string Email { get; set; }
}
