namespace SoapWebServices.Telvonia.JallaNex{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        public enum ReplaceAmountUnit5 {
        
        /// <remarks/>
        M,
        
        /// <remarks/>
        P,
        
        /// <remarks/>
        A,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        public enum RestrictionsAdvance7 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        public enum RestrictionsMaximumStay7 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        public enum RestrictionsMinimumStay7 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }}
