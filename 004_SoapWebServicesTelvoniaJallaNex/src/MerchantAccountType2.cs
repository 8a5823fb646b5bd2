using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[Serializable]
[XmlType(TypeName = "MerchantAccountType", Namespace = "http://eltatra.com/flx/BoardingPassRQ")]
[XmlRoot("MerchantAccountType", Namespace = "http://eltatra.com/flx/BoardingPassRQ", IsNullable = true)]
public class MerchantAccountType2
{
    public CarrierType2 Carrier;

    public CountryType2 Country;

    [XmlElement(DataType = "token")]
    public string MerchantCategoryCode;

    [XmlElement(DataType = "token")]
    public string MerchantID;

    [XmlElement(DataType = "token")]
    public string MerchantName;

    public string MerchantRiskText;
}
