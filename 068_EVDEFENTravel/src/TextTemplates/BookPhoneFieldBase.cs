/*
 * Serves as the base for variables that show a single phone type. A subclass supplies PhoneType
 * and passes a name, title and order to the constructor. OnGetValue joins the booking's numbers of
 * that type with "<br />" for Html output and with newlines otherwise.
 */
using System.Linq;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates;

/// <summary>
/// <br>Base for phone variables of a single phone type</br>
/// <br>Phone numbers</br>
/// </summary>
public abstract class BookPhoneFieldBase : SpotVariable
{

    protected abstract PhoneTypeEnum PhoneType { get; }
    public BookPhoneFieldBase(string name, string title, string order) : base(new[] { "PNR", "PNR (ticket processing)" }, name,
        $"{title}\n" + StringFormattingDescriptions.ClupstFormattingDescription, true,
        order)
    {
    }

    /// <inheritdoc />
    public override object OnGetValue(DataContext context, object[] data, OutputTypeEnum outType)
    {
        if (FindObject(typeof(GdsBooking), data) is GdsBooking book)
        {
            if (book.Phones?.Length > 0)
            {
                var phones = book.Phones?
                    .Where(x => x.PhoneType == PhoneType);
                
                // Where never returns null here, so a booking that has phones but none of this
                // type gives an empty string. Null comes only when there is no booking or no
                // phones.
                if (phones != null)
                    return string.Join(outType == OutputTypeEnum.Html ? "<br />" : "\n", phones.Select(phone => phone.PhoneNumber));
            }
        }

        return null;
    }
}
