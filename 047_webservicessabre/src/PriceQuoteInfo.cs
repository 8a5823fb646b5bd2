using System.Xml.Serialization;

namespace webservices.sabre;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/sp/eab/v3_10", IsNullable=false)]
public class PriceQuoteInfo {
    
    public PriceQuoteInfoReservation Reservation;
    
    public PriceQuoteInfoSummary Summary;
    
    [System.Xml.Serialization.XmlElementAttribute("CustomDetails", typeof(PriceQuoteInfoCustomDetails))]
    [System.Xml.Serialization.XmlElementAttribute("Details", typeof(PriceQuoteInfoDetails))]
    public object[] Items;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Value", IsNullable=false)]
    public KeyValueValue[] MiscellaneousData;
}
