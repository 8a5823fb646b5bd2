using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;


namespace SoapWebServices.Telvonia.JallaNex
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory(categoryCode)]
    [XmlType(TypeName = "MerchantAccountType", Namespace = targetNamespace)]
    [XmlRoot("MerchantAccountType", Namespace = targetNamespace, IsNullable = true)]
    public class MerchantAccountType56
    {
        public CarrierType56 Carrier;
        public CountryType56 Country;
        [XmlElement(DataType = MerchantCategoryCodeXSDType)]
        public string MerchantCategoryCode;
        [XmlElement(DataType = MerchantIDXSDType)]
        public string MerchantID;
        [XmlElement(DataType = MerchantNameXSDType)]
        public string MerchantName;
        public string MerchantRiskText;
        public const string MerchantCategoryCodeXSDType = "token";
        public const string MerchantIDXSDType = "token";
        public const string MerchantNameXSDType = "token";
        public const string targetNamespace = "http://eltatra.com/flx/PNRRetrieveRQ";
        public const string categoryCode = "code";
    }
}
