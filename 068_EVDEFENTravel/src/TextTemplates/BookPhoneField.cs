/*
 * Returns the booking's phone numbers of the first type present in the order Mobile, Business,
 * Home, Other, Agency. The numbers are joined with "<br />" for Html output and with newlines
 * otherwise. Only when the Phones array is null or empty does it fall back to the single
 * MobilePhone, BusinessPhone, HomePhone and OtherPhone properties, in that order.
 */
using System.Linq;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates;

/// <summary>
/// <br>PnrPhone variable declaration</br>
/// <br>Phone number</br>
/// <para>Example</para><code>[PnrPhone]</code>
/// </summary>
public class BookPhoneField : SpotVariable
{
    public BookPhoneField() : base(new[] { "PNR", "PNR (ticket processing)" }, "PnrPhone",
        "Phone number from PNR\n" + StringFormattingDescriptions.ClupstFormattingDescription, true,
        "3.6")
    {
    }

    /// <inheritdoc />
    public override object OnGetValue(DataContext context, object[] data, OutputTypeEnum outType)
    {
        if (FindObject(typeof(GdsBooking), data) is GdsBooking book)
        {
            if (book.Phones?.Length > 0)
            {
                var phones = book.Phones?.Where(x => x.PhoneType == PhoneTypeEnum.Mobile).ToList();
                if (phones?.Any() != true)
                    phones = book.Phones?.Where(x => x.PhoneType == PhoneTypeEnum.Business).ToList();
                if (phones?.Any() != true)
                    phones = book.Phones?.Where(x => x.PhoneType == PhoneTypeEnum.Home).ToList();
                if (phones?.Any() != true)
                    phones = book.Phones?.Where(x => x.PhoneType == PhoneTypeEnum.Other).ToList();
                if (phones?.Any() != true)
                    phones = book.Phones?.Where(x => x.PhoneType == PhoneTypeEnum.Agency).ToList();
                // ToList never yields null, so when Phones has entries but none of these types the
                // result is an empty string, and the single-property fallbacks are not reached.
                if (phones != null)
                    return string.Join(outType == OutputTypeEnum.Html ? "<br />" : "\n", phones.Select(phone => phone.PhoneNumber));
            }

            // These fallbacks are reached only when Phones is null or empty.
            if (!string.IsNullOrWhiteSpace(book.MobilePhone)) return book.MobilePhone;
            if (!string.IsNullOrWhiteSpace(book.BusinessPhone)) return book.BusinessPhone;
            if (!string.IsNullOrWhiteSpace(book.HomePhone)) return book.HomePhone;
            if (!string.IsNullOrWhiteSpace(book.OtherPhone)) return book.OtherPhone;
        }

        return null;
    }
}
