/*
 * Represents one row of a company's Vat table and chooses rates from it. GetVat reads one rate by
 * VatNo. SelectVat picks the rate that best explains a given VAT amount. GetZeroVat and
 * GetNonZeroVat take the first fitting rate in VatNo order, loaded through LoadVates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Transfer.DataAccess;

namespace EVDEFEN.Travel.Transfer
{
    public class VAT
    {
        [DatabaseField] public int id { get; set; }
        [DatabaseField] public string Company { get; set; }
        [DatabaseField] public short VatNo { get; set; }
        [DatabaseField] public Double VatLevel { get; set; }
        [DatabaseField] public byte Usedfor { get; set; }
        [DatabaseField] public bool ExcludeVatInBSP { get; set; }


        public decimal VatAmount(decimal value)
        {
            // VatLevel is a percentage. The result is rounded to two places with Math.Round's
            // default to-even rule, so 10.05 at 10 gives 1.005 and then 1.00.
            return Math.Round(value * (decimal)VatLevel / 100M, 2);
        }

        public static VAT GetVat(DataContext context, string company, short vatNo)
        {
            VAT vat = new VAT();

            using (var connection = ((BackofficeAppConnector.Default as TransferConnector)).GetOpenedConnection(context))
            using (DbCommand cmd = connection.Command("SELECT * FROM Vat WHERE Company=@company AND VatNo=@vatNo")
                .Parameter("@company", company)
                .Parameter("@vatNo", (int)vatNo))
            using (DbDataReader reader = cmd.ExecuteReader(CommandBehavior.SingleRow))
            {
                // With no matching row, the returned object keeps its defaults: id 0, Company null
                // and VatNo 0.
                if (reader.Read())
                {
                    DBHelper.BindReaderWithObject(reader, vat);
                }
            }

            return vat;
        }

        internal static VAT SelectVat(DataContext context, string company, decimal totalAmount, decimal? vatAmount)
        {
            VAT vat = new VAT { Company = company };
            // A null or zero VAT amount yields a placeholder that carries only Company, with VatNo
            // 0.
            if (vatAmount != null && vatAmount!=0)
            {
                var vateses = LoadVates(context, company);
                decimal minDifference = decimal.MaxValue;
                foreach (var v in vateses)
                {
                    // totalAmount is treated as the net base. For 200 and 34, rates 0 and 17 give
                    // differences 34 and 0, so 17 is picked and the loop stops. The strict < keeps
                    // the lower VatNo on ties.
                    decimal difference = Math.Abs(vatAmount.Value - (totalAmount * (decimal)v.VatLevel) / 100.0M);
                    if (difference < minDifference)
                    {
                        vat = v;
                        minDifference = difference;
                        if (difference == 0)
                            break;
                    }
                }
            }
            return vat;
        }

        private static List<VAT> LoadVates(DataContext context, string company)
        {
            List<VAT> vates = new List<VAT>();

            using (var connection = ((TransferConnector)BackofficeAppConnector.Default).GetOpenedConnection(context))
            using (DbCommand cmd = connection.Command("SELECT * FROM Vat WHERE Company=@company ORDER BY VatNo")
                .Parameter("@company", company))
            using (DbDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    VAT vat = new VAT();
                    DBHelper.BindReaderWithObject(reader, vat);
                    vates.Add(vat);
                }
            }

            return vates;
        }

        public string DisplayValue => VatNo != 0 ? VatNo.ToString() : string.Empty;

        public static VAT GetZeroVat(DataContext context, string company)
        {
            // When no rate fits, a placeholder with VatNo 1 is returned instead of null, whereas
            // GetNonZeroVat returns null.
            var result = LoadVates(context, company).FirstOrDefault(x => x.VatLevel == 0 && x.Usedfor == 0);
            if (result == null)
            {
                result = new VAT();
                result.Company = company;
                result.VatNo = 1;
            }
            return result;
        }

        public static VAT GetNonZeroVat(DataContext context, string company)
        {
            return LoadVates(context, company).FirstOrDefault(x => x.VatLevel != 0 && x.Usedfor == 0);
        }
    }
}
