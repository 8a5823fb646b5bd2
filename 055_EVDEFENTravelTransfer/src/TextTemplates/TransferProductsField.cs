/*
 * Template table variable "TransferProductsTable" that lists a booking's products, as product name
 * and description pairs, read from the Transfer backoffice. It is available only when the
 * backoffice connector is a TransferConnector. The optional template parameters filter products by
 * exact name or by wildcard pattern. The first returned row is a header and each later row is one
 * product. An empty list means nothing is rendered.
 */
using System.Data;
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

// ReSharper disable RedundantUsingDirective
// ReSharper disable MemberInitializerValueIgnored

#pragma warning disable 219, 1591, 612, 114, 108

namespace EVDEFEN.Travel.Transfer.TextTemplates
{
    public class TransferProductsField : TableVariable
    {
        public TransferProductsField() : base(new[] {"Backoffice"}, "TransferProductsTable", "Products list from Transfer backoffice\n                                    Use parameters:\n                                    [TransferProductsTable(HANDBAG)] - to find only HANDBAG products;\n                                    [TransferProductsTable(HAND*)], [TransferProductsTable(HAND%)] - to find all products with names starting with HAND;\n                                    [TransferProductsTable(F*,HANDBAG)] -  to find products with names starting with F or HANDBAG products.\n", true, true, "1.9")
        {
        }

        public override bool InplaceEditable
        {
            get { return true; }
        }

        public override VariableScope Scope
        {
            get { return VariableScope.Entity; }
        }

        public override bool IsAvailable
        {
            get
            {
                return BackofficeAppConnector.Default is TransferConnector;
            }
        }

        /// <summary>
        /// Returns no rows when the connector is not Transfer, the data has no GdsBooking, or the
        /// booking has no backoffice Id.
        /// </summary>
        protected override async Task<List<Dictionary<string, (bool, List<TableCell>)>>> OnGetTableAsync(DataContext context, object[] data, CancellationToken ct)
        {
            var retData = new List<Dictionary<string, (bool, List<TableCell>)>>();
            
            var booking = FindObject(typeof(GdsBooking), data) as GdsBooking;

            var c = BackofficeAppConnector.Default;

            if (c is TransferConnector connector && !string.IsNullOrWhiteSpace(booking?.BackofficeId?.Id))
            {
                var products = await connector.GetBookingProductsAsync(context, booking.BackofficeId.Id, ct);
                // Without parameters every product is listed. With parameters a product is kept if
                // any one parameter matches its name.
                if (Parameters?.Any() == true)
                {
                    products = products.Where(x => Parameters.Any(y =>
                    {
                        // A parameter containing '*', '%' or '_' is treated as a pattern. It is
                        // tried as two case-insensitive regexes built with '%' and with '*' as the
                        // wildcard. If neither matches, the exact name comparison below still
                        // runs.
                        if (y.Any(s => s is '*' or '%' or '_'))
                        {
                            var mask1 = new System.Text.RegularExpressions.Regex(
                                RegexHelper.WildcardToRegexPattern(y, "_", "%"),
                                System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                            var mask2 = new System.Text.RegularExpressions.Regex(
                                RegexHelper.WildcardToRegexPattern(y, "_", "*"),
                                System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                            if (mask1.IsMatch(x.Item1) || mask2.IsMatch(x.Item1))
                                return true;
                        }

                        // Example: parameters "F*" and "HANDBAG" keep "FOOD" through the pattern
                        // and "handbag" through this case-insensitive equality, but drop "BAG".
                        return y.Equals(x.Item1, StringComparison.OrdinalIgnoreCase);
                    })).ToArray();
                }

                // When the filter leaves no products, even the header row is omitted and the table
                // comes out empty.
                if (products.Any())
                {
                    // The true flag marks header cells. Keys "1" and "2" are the two column ids,
                    // with data rows using false.
                    var header = new Dictionary<string, (bool, List<TableCell>)>
                    {
                        {"1", (true, new List<TableCell> {new(ResourceExtender.Localize("Product"))})},
                        {"2", (true, new List<TableCell> {new(ResourceExtender.Localize("Description"))})}
                    };
                    retData.Add(header);
                    foreach (var product in products)
                    {
                        var r = new Dictionary<string, (bool, List<TableCell>)>
                        {
                            {"1", (false, new List<TableCell> { new (product.Item1)})},
                            {"2", (false, new List<TableCell> { new (product.Item2)})}
                        };
                        retData.Add(r);
                    }
                }
            }

            return retData;
        }
    }
}
