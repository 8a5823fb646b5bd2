using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="CurrencyConversion.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
[XmlRootAttribute("CurrencyConversion.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
public partial class CurrencyConversionDetails {
    
    /// <remarks/>
    [XmlAttributeAttribute(DataType="integer")]
    public string decimalPlace;
    
    /// <remarks/>
    [XmlTextAttribute()]
    public decimal Value;
}
