namespace webservices.sabre
{
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=false)]
    public partial class GetReservationRQ
    {
        
        /// <remarks/>
        public string Locator;
        
        /// <remarks/>
        public string SnapshotID;
        
        /// <remarks/>
        public string RequestType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CreateDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified;
        
        /// <remarks/>
        public ReturnOptionsPNRB ReturnOptions;
        
        /// <remarks/>
        public POS_TypePNRB POS;
        
        /// <remarks/>
        public Poc Poc;
        
        /// <remarks/>
        public RawContentType RawContent;
        
        /// <remarks/>
        public ClientContext3 ClientContext;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EchoToken;
    }
}
