namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2011/10")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public partial class TravelItineraryHistoryRSHistoricalInfo
{
    [System.Xml.Serialization.XmlElementAttribute("AccountingInfo")]
    public TravelItineraryHistoryRSHistoricalInfoAccountingInfo[] AccountingInfo;

    [System.Xml.Serialization.XmlElementAttribute("GeneralInfo")]
    public TravelItineraryHistoryRSHistoricalInfoGeneralInfo[] GeneralInfo;

    public TravelItineraryHistoryRSHistoricalInfoItineraryInfo ItineraryInfo;

    public TravelItineraryHistoryRSHistoricalInfoItineraryRef ItineraryRef;

    [System.Xml.Serialization.XmlElementAttribute("RemarkInfo")]
    public TravelItineraryHistoryRSHistoricalInfoRemark[] RemarkInfo;
}
