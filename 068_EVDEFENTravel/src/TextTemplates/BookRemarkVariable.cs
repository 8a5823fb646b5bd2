/*
 * Extracts values from PNR remarks of the form NAME-value, NAME:value or NAME value, where NAME is
 * the first parameter, optionally wrapped in asterisks. Confidential remarks are skipped. With a
 * passenger in the data, remarks referencing that passenger are used first, falling back to any
 * matching remark. The values of all matches are joined into one string.
 */
namespace EVDEFEN.Travel.TextTemplates
{
    using System;
    using System.Linq;
    using System.Text.RegularExpressions;
    using BrivoLio;
    using BrivoLio.TextTemplates;
    using EVDEFEN.Travel.DataFabric;
    using EVDEFEN.Travel.DataFabric.Comparer;
    using EVDEFEN.Travel.DataFabric.Gds;

    public class BookRemarkVariable : SpotVariable
    {
        /// <summary>
        /// Format pattern: {0} receives the first parameter, and the val group captures the rest of
        /// the remark up to an optional closing asterisk at the end; for XYZ and *XYZ-TEXT TO
        /// SHOW*, val is TEXT TO SHOW.
        /// </summary>
        private readonly string _regExpStringVariableDetection = @"\*?(?<name>{0})[-:\s](?<val>[\w\s\b\+-_\(\)\.,]*)\*?$";

        /// <summary>
        /// constructor
        /// </summary>
        public BookRemarkVariable():base(new[] {"PNR", "PNR (ticket processing)"}, 
            "RemarkVariable",
            "RemarkVariable is used for extracting specific text from remarks in the PNR.\n" + 
            "Example: [RemarkVariable(XYZ)] \n" +
            @"If remark like *XYZ-TEXT TO SHOW* is found in PNR, 'TEXT TO SHOW' will display in the e-mail." + "\n" +
            "CLUPST formatting may be used for converting the text string output. See example below for formatting variables through Source code.\n" +
            "C = First Letter Of Each Word In The String Will Be In Capital.\n" +
            "L = all text will be in lowercase. \n" +
            "U = ALL TEXT WILL BE IN UPPERCASE.\n" +
            "P = Only the first letter of the string will be in capital.\n" +
            "S = Will show URL for the link.\n" +
            "T = Will show URL for the link as text (non-HTML).\n" +
            "Examples: \n" +
            "[GDSLeadPaxFirstName_C] \n" +
            "[GDSLeadPaxLastName_L]\n" +
            "[OriginCity_U]\n" +
            "[RemarkVariable_P(ABC)]\n\n",
            true, "3.95")
        {
        }

        public override bool InplaceEditable => true;
        
        public override object OnGetValue(DataContext context, object[] data, OutputTypeEnum outType)
        {
            if (FindObject(typeof(GdsBooking), data) is GdsBooking book)
            {
                var pax = FindObject(typeof(GdsPassenger), data) as GdsPassenger;
                // Without a parameter there is no name to search for, so nothing is returned.
                if (!this.Parameters.Any())
                    return null;

                var rexStr = string.Format(_regExpStringVariableDetection, this.Parameters.First());
                var remarks = (book.AllRemarks ?? Array.Empty<GdsRemark>())
                    .Where(r =>
                    {
                        if (r.RemarkType == GdsRemarkTypeEnum.Confidential)
                            return false;

                        if (pax != null)
                        {
                            // For a passenger, a trailing /T is cut off before matching, and the
                            // remark must carry a Pax reference whose tattoo equals the
                            // passenger's PaxIndex under PaxTattoosComparer.
                            return Regex.IsMatch(r.Text.EndsWith("/T") ? r.Text.Substring(0, r.Text.Length - 2) : r.Text, rexStr) &&
                                   r.References != null &&
                                   r.References.Any(xr => xr.RefType == GdsReferenceTypeEnum.Pax &&
                                   PaxTattoosComparer.Default.Equals(xr.Tattoo, pax.PaxIndex));
                        }

                        return Regex.IsMatch(r.Text, rexStr);
                    }).ToArray();

                // When no remark is tied to the passenger, any non-confidential matching remark is
                // used instead.
                if (!remarks.Any() && pax != null)
                {
                    remarks = (book.AllRemarks ?? Array.Empty<GdsRemark>())
                        .Where(r =>
                            r.RemarkType != GdsRemarkTypeEnum.Confidential
                            && Regex.IsMatch(r.Text.EndsWith("/T") ? r.Text.Substring(0, r.Text.Length - 2) : r.Text, rexStr)
                        ).ToArray();
                }

                if (!remarks.Any())
                    return null;

                // Values are joined with HTML line breaks for FinalAfterPrepare output and with
                // newlines for other output types.
                return string.Join(outType == OutputTypeEnum.FinalAfterPrepare ? "<br />" : "\n", remarks.Select(remark =>
                {
                    // The /T suffix is stripped here only when a passenger is present, in line
                    // with how the remarks were selected.
                    return Regex.Match(remark.Text.EndsWith("/T") && pax != null ? remark.Text.Substring(0, remark.Text.Length - 2) : remark.Text, rexStr).Groups["val"].Value;
                }).ToArray());
            }

            return null;
        }
    }
}
