using System.Xml.Serialization;

namespace webservices.sabre;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute("Airport", Namespace="http://services.sabre.com/STL/v02")]
[System.Xml.Serialization.XmlRootAttribute("Airport", Namespace="http://services.sabre.com/STL/v02", IsNullable=true)]
public class Airport2 {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string name;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public Enum_IATA_OrICAO codeContext;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool codeContextSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string terminal;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string gate;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute("Amount", Namespace="http://services.sabre.com/STL/v02")]
[System.Xml.Serialization.XmlRootAttribute("Amount", Namespace="http://services.sabre.com/STL/v02", IsNullable=true)]
public class Amount8 {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string currencyCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string currency;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
    public string decimalPlaces;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute("Comment", Namespace="http://services.sabre.com/STL/v02")]
[System.Xml.Serialization.XmlRootAttribute("Comment", Namespace="http://services.sabre.com/STL/v02", IsNullable=true)]
public class Comment1 {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string language;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute("Currency", Namespace="http://services.sabre.com/STL/v02")]
[System.Xml.Serialization.XmlRootAttribute("Currency", Namespace="http://services.sabre.com/STL/v02", IsNullable=true)]
public class Currency1 {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string name;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
    public string decimalPlaces;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute("CV_Score", Namespace="http://services.sabre.com/STL/v02")]
[System.Xml.Serialization.XmlRootAttribute("CV_Score", Namespace="http://services.sabre.com/STL/v02", IsNullable=true)]
public class CV_Score2 {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal tDW;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool tDWSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal airline;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool airlineSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal @override;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool overrideSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime overriideEffectiveDate;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool overriideEffectiveDateSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime overrideDiscontinueDate;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool overrideDiscontinueDateSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime airlineEffectiveDate;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool airlineEffectiveDateSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime airlineDiscontinueDate;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool airlineDiscontinueDateSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime tDWEffectiveDate;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool tDWEffectiveDateSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime tDWDiscintinueDate;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool tDWDiscintinueDateSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute("TimeSpan", Namespace="http://services.sabre.com/STL/v02")]
[System.Xml.Serialization.XmlRootAttribute("TimeSpan", Namespace="http://services.sabre.com/STL/v02", IsNullable=true)]
public class TimeSpan1 {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public System.DateTime start;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool startSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public System.DateTime end;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool endSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute(DataType="duration")]
    public string Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute("Vendor", Namespace="http://services.sabre.com/STL/v02")]
[System.Xml.Serialization.XmlRootAttribute("Vendor", Namespace="http://services.sabre.com/STL/v02", IsNullable=true)]
public class Vendor2 {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string name;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string codeContext;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string division;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string department;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public Enum_TravelSector travelSector;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool travelSectorSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}
