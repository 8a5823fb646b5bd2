#pragma warning disable 1591

namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public partial class IdentificationRequestorInfo82 {
        
        public IdentificationRequestorInfoUserInfo82 UserInfo;
        
        public IdentificationRequestorInfoAccountInfo82 AccountInfo;
        
        public IdentificationRequestorInfoSourceInfo82 SourceInfo;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorIATA;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorTIDS;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReportingAgency;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocStock;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorPW;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorType;
    }
}

#pragma warning restore 1591
