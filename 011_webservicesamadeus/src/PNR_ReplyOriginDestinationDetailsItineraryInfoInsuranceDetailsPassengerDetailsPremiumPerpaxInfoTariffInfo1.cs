namespace webservices.amadeus;

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_11_3_1A")]
public class PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceDetailsPassengerDetailsPremiumPerpaxInfoTariffInfo1
{

    public decimal amount;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool amountSpecified;

    public string currency;

    public string amountType;

    public decimal totalAmount;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool totalAmountSpecified;
}
