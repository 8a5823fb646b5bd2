using System;
using System.Xml.Serialization;

namespace webservices.amadeus;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("TripTime", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = false)]
public class TripTime2 : TravelTimePreferencesType2 {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "TravelTimePreferencesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("TravelTimePreferencesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
public class TravelTimePreferencesType2 {
    public decimal TimeAmount;
    public string Application;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PreferencesLevel;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PreferencesContext;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "duration")]
    public string UOM;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
    public string refs;
}
