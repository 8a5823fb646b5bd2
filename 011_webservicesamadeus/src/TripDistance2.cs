using System;
using System.Xml.Serialization;

namespace webservices.amadeus;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("TripDistance", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = false)]
public class TripDistance2 : TravelDistancePreferencesType2 {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "TravelDistancePreferencesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("TravelDistancePreferencesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
public class TravelDistancePreferencesType2 {
    public decimal DistanceAmount;
    public string Application;
    public string UOM;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PreferencesLevel;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PreferencesContext;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
    public string refs;
}
