/*
 * Configures BookPhoneFieldBase with this variable's name, description and version, and picks
 * PhoneTypeEnum.Other as its phone type.
 */
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates
{
    public class BookOtherPhoneField : BookPhoneFieldBase
    {
        public BookOtherPhoneField():base("PnrOtherPhone", "Phone number from PNR (Other phones)", "3.50")
        {
        }
        protected override PhoneTypeEnum PhoneType => PhoneTypeEnum.Other;
    }
}
