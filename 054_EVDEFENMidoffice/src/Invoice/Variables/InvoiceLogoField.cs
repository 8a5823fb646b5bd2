/*
 * Image variable in the Invoice group that supplies the logo of the MarketOffice found in the
 * template data.
 */
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.I18n;

namespace EVDEFEN.Midoffice.Invoice.Variables
{
    /// <summary>
    /// <see cref="Variable"/> invoice logo field (Invoice group).
    /// </summary>
    public class InvoiceLogoField : ImageVariable
    {
        public InvoiceLogoField() :
            base("Invoice", "InvoiceLogo", 
                            "Invoice company logo", true, "1.11")
        {
        }

        protected override BrivoLio.TextTemplates.ImageVariable.ImageVariableData[] OnGetImage(DataContext context, object[] data)
        {
            // An array is always returned, empty when there is nothing to show, never null.
            List<BrivoLio.TextTemplates.ImageVariable.ImageVariableData> images = new List<BrivoLio.TextTemplates.ImageVariable.ImageVariableData>();

            MarketOffice mo = Variable.FindObject(typeof(MarketOffice), data) as MarketOffice;
            if (mo != null)
            {
                string logoUrl = mo.LogoUrl;

                // A blank or whitespace LogoUrl adds no image, so an office without a logo leaves
                // the variable empty.
                if(!string.IsNullOrWhiteSpace(logoUrl))
                {
                    // The alt text is the office name followed by " logo", e.g. an office named
                    // Central gives "Central logo"; the size comes from the office's LogoSize.
                    images.Add(new BrivoLio.TextTemplates.ImageVariable.ImageVariableData()
                    {
                        altText = string.Format("{0} logo", mo.Name),
                        imageUrl = logoUrl,
                        imageSize = mo.LogoSize
                    });
                }
            }

            return images.ToArray();
        }
    }
}
