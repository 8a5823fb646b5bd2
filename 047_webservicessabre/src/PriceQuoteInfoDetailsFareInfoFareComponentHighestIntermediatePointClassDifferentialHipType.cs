namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public enum PriceQuoteInfoDetailsFareInfoFareComponentHighestIntermediatePointClassDifferentialHipType
    {
        /// <remarks/>
        Low,

        /// <remarks/>
        High,
    }
}
