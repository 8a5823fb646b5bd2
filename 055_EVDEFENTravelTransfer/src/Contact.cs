/*
 * Holds address, phone, fax and email values bound from database columns, and derives a printable
 * address block plus two checks for whether any address or any contact data is present.
 */
using System.Text;
using BelbeRix;
using EVDEFEN.Travel.Transfer.DataAccess;

namespace EVDEFEN.Travel.Transfer
{
  public class Contact
  {
    [DatabaseField("Adr1")]
    public string Line1 { get; set; }
    [DatabaseField("Adr2")]
    public string Line2 { get; set; }
    [DatabaseField]
    public string Zip { get; set; }
    [DatabaseField]
    public string City { get; set; }
    [DatabaseField]
    public string State { get; set; }
    [DatabaseField]
    public string Country { get; set; }
    [DatabaseField("Phone1")]
    public string Phone { get; set; }
    [DatabaseField("Phone2")]
    public string Fax { get; set; }
    [DatabaseField]
    public string Email { get; set; }

    public string AddressString
    {
      get
      {
        // Each non-empty part goes on its own line ending in a newline. State is left out of the
        // text, though HasAddress counts it, and an all-empty contact yields an empty string.
        StringBuilder sb = new StringBuilder();
        if (Line1.IsNotEmpty())
          sb.AppendLine(Line1);
        if (Line2.IsNotEmpty())
          sb.AppendLine(Line2);
        // Zip and City share one line separated by two spaces, so Zip "1234" with no City gives
        // "1234  ".
        if (Zip.IsNotEmpty() || City.IsNotEmpty())
          sb.AppendLine($"{Zip}  {City}");
        if (Country.IsNotEmpty())
          sb.AppendLine(Country);
        return sb.ToString();
      }
    }

    public bool HasAddress => Line1.IsNotEmpty() || Line2.IsNotEmpty() || Zip.IsNotEmpty() ||
                              City.IsNotEmpty() || State.IsNotEmpty() || Country.IsNotEmpty();

    public bool HasInfo => Line1.IsNotEmpty() || Line2.IsNotEmpty() || Zip.IsNotEmpty() ||
                           City.IsNotEmpty() || State.IsNotEmpty() || Country.IsNotEmpty() ||
                           Phone.IsNotEmpty() || Fax.IsNotEmpty() || Email.IsNotEmpty();
  }
}
