using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("MarketingCarrierAirline", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=false)]
public class MarketingCarrierAirline10 : MarketingCarrierType10 {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="MarketingCarrierType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
public class MarketingCarrierType10 : AirlineCoreRepType10 {

    public FlightNumber10 FlightNumber;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("FlightNumber", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=false)]
public class FlightNumber10 {

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string OperationalSuffix;

    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}
