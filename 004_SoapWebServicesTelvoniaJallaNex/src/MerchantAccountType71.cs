namespace SoapWebServices.Telvonia.JallaNex;
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="MerchantAccountType", Namespace="http://eltatra.com/flx/ProfileRetrieveRQ")]
[System.Xml.Serialization.XmlRootAttribute("MerchantAccountType", Namespace="http://eltatra.com/flx/ProfileRetrieveRQ", IsNullable=true)]
public partial class MerchantAccountType71 {
    
    public CarrierType71 Carrier;
    
    public CountryType71 Country;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string MerchantCategoryCode;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string MerchantID;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string MerchantName;
    
    public string MerchantRiskText;
}
