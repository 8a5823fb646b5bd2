using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.amadeus;


///<remarks/>
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "CurrencyCodeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[XmlRoot("CurrencyCodeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable = true)]
public class CurrencyCodeType8 
{
    /// <remarks/>
    [XmlAttribute(DataType = "token")]
    public string refs { get; set; }

    /// <remarks/>
    [XmlAttribute(DataType = "token")]
    public string ObjectMetaReferences { get; set; }

    /// <remarks/>
    [XmlText]
    public string Value { get; set; }
}
