namespace webservices.sabre
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    public enum ExchangeConfirmationPaymentEmdType {
        
        /// <remarks/>
        CA,
        
        /// <remarks/>
        CK,
        
        /// <remarks/>
        CC,
        
        /// <remarks/>
        FOP,
        
        /// <remarks/>
        GR,
        
        /// <remarks/>
        VCN,
        
        /// <remarks/>
        MS,
    }
}
