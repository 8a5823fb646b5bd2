/*
 * Describes a product from the Transfer database. It is read from the Product table by product
 * code, then, when the given company has a nonzero company type, its description, price, currency,
 * VAT and link are overlaid from the matching ProductLine row. Five reserved codes return fixed
 * subclass instances without any product query. GetRetailProductInfo maps a booking company to a
 * product code through Product.Option10 and then loads that product. IsProductExists checks that a
 * code appears in Product exactly once.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Transfer.DataAccess;

namespace EVDEFEN.Travel.Transfer
{
    public class TransferProductInfo
    {
        public TransferProductInfo()
        {
            
        }

        public TransferProductInfo(string productCode)
        {
            ProductCode = productCode;
        }


        /// <summary>
        /// Each attribute names the column that DBHelper.BindReaderWithObject copies into the
        /// property; an attribute without a name uses the property name.
        /// </summary>
        [DatabaseField("Shortname")]
        public string ProductCode { get; set; }
        [DatabaseField("SupplierSname")]
        public string SupplierCode { get; set; }
        [DatabaseField]
        public string Description { get; set; }
        [DatabaseField]
        public decimal? Price { get; set; }
        [DatabaseField("Curr")]
        public string CurrencyCode { get; set; }
        [DatabaseField("VAT")]
        public int VatType { get; set; }
        [DatabaseField("DebitType")]
        public string DebitType { get; set; }
        [DatabaseField("Option2")]
        public string InfoLinkUrl { get; set; }
        /// <summary>
        /// Returns null when a normal code has no Product row. The connection is opened even for
        /// the reserved codes.
        /// </summary>
        public static TransferProductInfo GetProductInfoFormTransfer(DataContext context, string productCode, string company)
        {
            using (DbConnection connection = (BackofficeAppConnector.Default as TransferConnector).GetOpenedConnection(context))
            {
                TransferProductInfo info = null;
                // Reserved codes map to placeholder objects carrying only a code and a
                // description.
                if (productCode == "*")
                    info = new AnyProductInfo();
                else if (productCode == "<ORDER>")
                    info = new OrderProductInfo();
                else if (productCode == "<PART>")
                    info = new PartialOrderProductInfo();
                else if (productCode == "<ORDERI>")
                    info = new OrderInvoicedProductInfo();
                else if (productCode == "<PARTI>")
                    info = new PartialOrderInvoicedProductInfo();
                else
                {

                    using (var cmd =
                                connection.Command("SELECT [Shortname], [SupplierSname]\n"
                                                   + ",[Description]\n"
                                                   + ",[Price]\n"
                                                   + ",[Curr]\n"
                                                   + ",[VAT]\n"
                                                   + ",[Option2]\n"
                                                   + ",DebitType\n"
                                                   + "FROM [Product] WITH(NOLOCK) WHERE [Shortname]=@productCode").Parameter(
                                    "@productCode", productCode))
                    using (var reader = cmd.ExecuteReader(CommandBehavior.SingleRow))
                    {
                        // CommandBehavior.SingleRow means at most the first matching row is bound.
                        if (reader.Read())
                        {
                            info = new TransferProductInfo();
                            DBHelper.BindReaderWithObject(reader, info);
                        }
                    }
                    if (info != null)
                    {
                        // Stays 0 when the company has no row, a NULL type or a stored 0, and in
                        // those cases no ProductLine overlay is applied.
                        int companyType = 0;
                        using (
                            var ccmd =
                                connection.Command("SELECT Companytype from [company] WITH(NOLOCK) WHERE company=@company").
                                    Parameter("@company", company))
                        {
                            var tmp = ccmd.ExecuteScalar();
                            // ExecuteScalar gives null when no row exists and DBNull when the
                            // column is NULL.
                            if (tmp != null && !(tmp is DBNull))
                                companyType = (int) tmp;
                        }
                        if (companyType != 0)
                            using (
                                DbCommand cmd =
                                    connection.Command("SELECT \n"
                                                       + "[Description]\n"
                                                       + ",[Price]\n"
                                                       + ",[Curr]\n"
                                                       + ",[VAT]\n"
                                                       + ",[Option2]\n"
                                                       + "FROM [ProductLine] WITH(NOLOCK) WHERE [Shortname]=@productCode AND [CompanyType]=@CompanyType").
                                        Parameter("@productCode", productCode).Parameter("@CompanyType", companyType))
                            using (var reader = cmd.ExecuteReader(CommandBehavior.SingleRow))
                            {
                                if (reader.Read())
                                {
                                    // Binds into the same object, so only the columns selected
                                    // here replace the Product values (Description, Price, Curr,
                                    // VAT and Option2). ProductCode, SupplierCode and DebitType
                                    // keep their values from Product.
                                    DBHelper.BindReaderWithObject(reader, info);
                                }
                            }
                    }

                }

                return info;
            }

        }
        /// <summary>
        /// Returns null when no product is linked to bookCompany or when that product has no
        /// Product row.
        /// </summary>
        public static TransferProductInfo GetRetailProductInfo(DataContext context, string bookCompany, string company)
        {
            TransferProductInfo info = null;
            string productCode = null;

            // This booking company always uses product "HF", with the supplier code replaced by
            // the given company.
            if (bookCompany == "SWALO")
            {
                info = GetProductInfoFormTransfer(context, "HF", company);
                info.SupplierCode = company;
                return info;
            }
            using (DbConnection connection = (BackofficeAppConnector.Default as TransferConnector).GetOpenedConnection(context))
            {

                using (
                            var cmd =
                                connection.Command("SELECT Shortname FROM Product WHERE Option10=@bookCompany").
                                    Parameter("@bookCompany", bookCompany))
                using (var reader = cmd.ExecuteReader(CommandBehavior.SingleRow))
                {
                    if (reader.Read())
                    {
                        // The query has no ORDER BY, so if several products share this Option10
                        // value, the database decides which one comes first.
                        productCode = reader.IsDBNull(0) ? null : reader.GetString(0);
                    }
                }

            }

            // A NULL or blank Shortname counts as no product.
            if (!String.IsNullOrWhiteSpace(productCode))
                info = GetProductInfoFormTransfer(context, productCode, company);
            return info;
        }

        /// <summary>
        /// True only for exactly one matching row, so both a missing code and a duplicated code
        /// return false.
        /// </summary>
        public static bool IsProductExists(DataContext context, string productCode)
        {
            using (DbConnection connection = (BackofficeAppConnector.Default as TransferConnector).GetOpenedConnection(context))
            {
                using (
                    var cmd =
                        connection.Command("SELECT COUNT(*) FROM Product WHERE Shortname=@product").Parameter("@product",
                                                                                                              productCode))
                {
                    var tmp = cmd.ExecuteScalar();
                    return tmp != null && tmp!=DBNull.Value && (int)tmp==1;
                }
            }

        }
    }
    /// <summary>
    /// Placeholder for the reserved code "*". Price, SupplierCode and CurrencyCode stay null.
    /// </summary>
    public class AnyProductInfo : TransferProductInfo
    {
        public AnyProductInfo()
        {
            ProductCode = "*";
            Description = "Any product";
        }
    }
    public class OrderProductInfo : TransferProductInfo
    {
        public OrderProductInfo()
        {
            ProductCode = "<ORDER>";
            Description = "Order payment";
        }
    }
    public class PartialOrderProductInfo : TransferProductInfo
    {
        public PartialOrderProductInfo()
        {
            ProductCode = "<PART>";
            Description = "Partial order payment";
        }
    }
    /// <summary>
    /// Shares its description with OrderProductInfo and differs only in its code, as
    /// PartialOrderInvoicedProductInfo does from PartialOrderProductInfo.
    /// </summary>
    public class OrderInvoicedProductInfo : TransferProductInfo
    {
        public OrderInvoicedProductInfo()
        {
            ProductCode = "<ORDERI>";
            Description = "Order payment";
        }
    }
    public class PartialOrderInvoicedProductInfo : TransferProductInfo
    {
        public PartialOrderInvoicedProductInfo()
        {
            ProductCode = "<PARTI>";
            Description = "Partial order payment";
        }
    }
}
