/*
 * Supplies the PNR's business phone number by giving the shared phone-field base the Business
 * phone type.
 */
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates;

public class BookBusinessPhoneField : BookPhoneFieldBase
{
    #region implemented abstract members of Variable

    public BookBusinessPhoneField() : base("PnrBusinessPhone", "Phone number from PNR (Business)", "3.54")
    {
    }

    #endregion

    protected override PhoneTypeEnum PhoneType => PhoneTypeEnum.Business;
}
