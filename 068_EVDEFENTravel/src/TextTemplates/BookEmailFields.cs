/*
 * Builds a clickable link from the e-mail address of the booking found in the template data. The
 * address is lowercased and prefixed with mailto: unless the UrlAsText modifier is set.
 */
using System;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates
{ 
    public class BookEmailFields : LinkVariable
   {
      #region .ctor
      public BookEmailFields()
         : base(new[] { "PNR", "PNR (ticket processing)" }, "PnrEmail", "Book e-mail", @"E-mail address from PNR
CLUPST formating may be used for converting the text string output. See example below for formatting variables through Source code.
C = First Letter Of Each Word In The String Will Be In Capital.
L = all text will be in lowercase. 
U = ALL TEXT WILL BE IN UPPERCASE.
P = Only the first letter of the string will be in capital.
S = Will show URL for the link.
T = Will show URL for the link as text (non-HTML).
Examples: 
[GDSLeadPaxFirstName_C] 
[GDSLeadPaxLastName_L]
[OriginCity_U]
[RemarkVariable_P(ABC)]

", true, "3.5")
      {
      }
      #endregion

      protected override LinkVariableUrl[] OnGetUrl(DataContext context, Object[] data, ref string innerText)
      {
         // If the data holds no GdsBooking, or the booking has no address, the method returns null
         // and no link is produced.
         var o = FindObject(typeof(GdsBooking), data) as GdsBooking;
         if (o?.EmailAddress == null) return null;
         // innerText is passed by ref. The address replaces it only when the caller gave blank
         // link text, so explicit text is kept.
         if (String.IsNullOrWhiteSpace(innerText)) innerText = o.EmailAddress.ToLower();
         var url = o.EmailAddress.ToLower();
         if ((Modifiers & VariableModEnum.UrlAsText) != VariableModEnum.UrlAsText)
         {
            url = @"mailto:" + url;
         }
         return new LinkVariableUrl[] { new(url) };
      }
   }
}
