/*
 * Code-behind for a Blazor form that edits a TransferConnectorConfiguration. Whenever parameters
 * are set, it fetches connection string names for the cascaded Host from the injected API and
 * turns them into select items. The item matching Config.ConnectionStringName is marked active. A
 * fixed list of database versions and an HTML help text describe the version choices. Validate
 * hands validation to the ValidateForm reference.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using EVDEFEN.Travel.Transfer;

namespace EVDEFEN.Control.Components;

public partial class TransferConnectorConfig
 {
    /// <summary>
    /// Validate calls this without a null check, so it must be assigned before Validate runs.
    /// </summary>
    private ValidateForm _validator = null;

    [Inject]
    private Services.GuardApiTgConfig Api { get; set; } = null!;

    [Parameter, EditorRequired]
    public TransferConnectorConfiguration Config { get; set; } = null!;

    [CascadingParameter(Name = "Host")]
    public string Host { get; set; }

    [Parameter]
    public bool IsDisabled { get; set; }

    protected override async Task OnParametersSetAsync()
    {
        // This runs on every parameter update, so the names are fetched again each time.
        // CancellationToken.None means the request is never cancelled from here.
        string[] ids = await Api.GetMultiNamesAsync(Host, "ConnectionStrings", CancellationToken.None);
        // A null result leaves ConnectionStrings null. For example, names ["A","B"] with
        // Config.ConnectionStringName "B" give two items with only "B" active.
        ConnectionStrings = ids?.Select(x => new SelectedItem(x,x)
            {
                Active = x == Config.ConnectionStringName,
            })
            .ToArray();
        await base.OnParametersSetAsync();
    }

    /// <summary>
    /// A new array is built on each read, and each item uses the same string for value and text.
    /// </summary>
    public IEnumerable<SelectedItem> DbVersions => new SelectedItem[]{
        new SelectedItem("201800.00", "201800.00"),
        new SelectedItem("201812.00", "201812.00"),
        new SelectedItem("202312.00", "202312.00"),
        new SelectedItem("202402.00", "202402.00"),
        new SelectedItem("202408.00", "202408.00"),
        };

    public IEnumerable<SelectedItem> ConnectionStrings { get; set; }

    public Task<bool> Validate()
    {
        return _validator.ValidateAsync();
    }

    /// <summary>
    /// The text holds HTML tags and escaped angle brackets, so it reads correctly only when shown
    /// as markup.
    /// </summary>
    public string DbVersionInfo => @"Transfer database versions is Contoso internal numbering system.<br/>
It constructs in the form &lt;year&gt;&lt;month>[.&lt;optional_release&gt] of date then new Transfer database structure was integrated into EVDEFEN project.<br/>
Internally DB version is decimal.<br/>
<b>201800.00</b> - all versions before Transfer database versions has been implemented. This is default value.<br/>
<b>201812.00</b> - version was used on Fabrikam integration.<br/>
Differences from previous version:
<pre>SP regpayment has additional parameters:
    @foreignamount money,
    @ForeignCurrencyCode varchar(3),
    @ForeignCurrencyExchangeRate real,
    @fee bit = 0,
    @reference int = 0
</pre><br/>
<b>202312.00</b> - version was used on FlightSearch integration.<br/>
Differences from previous version:
<pre>SP updinvoice has additional parameters:
    @InvoiceCurrencyCode varchar(10),
	@InvoiceExchangeRate real,
	@ReplicatedBasedOnQuotation int = null
</pre><br/>
<b>202402.00</b> - version after upgrade.<br/>
Differences from previous version:
<pre>SP setusersession doesn't use last parameter @external
  What leads to the error (see log): 
    Procedure or function setusersession has too many arguments specified.
</pre><br/>
<b>202408.00</b> - version firstly detected on Fabrikam after update:<br/>
Differences from previous version:
<pre>SP regpayment parameter 'date' renamed to 'paymentdate'
  What leads to the error (see log): 
    Procedure or function 'regpayment' expects parameter '@paymentdate', which was not supplied.
</pre>";
}
