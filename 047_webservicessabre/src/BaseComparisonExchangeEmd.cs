namespace webservices.sabre
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaseComparisonExchange.Emd", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("BaseComparisonExchange.Emd", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public class BaseComparisonExchangeEmd
    {
        
        /// <remarks/>
        public BaseFareInfo Old;
        
        /// <remarks/>
        public BaseFareInfo New;
        
        /// <remarks/>
        public BaseFareInfo Difference;


    }
}
