namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    public class ReferenceDefinitionsChangeRefInfo51 {
        
        /// <remarks/>
        public TravelerIDRef54 TravelerIDRef;
        
        /// <remarks/>
        public SegmentIDRef151 SegmentIDRef;
        
        /// <remarks/>
        public ReferenceDefinitionsChangeRefInfoServiceIDRef51 ServiceIDRef;
        
        /// <remarks/>
        public string FFNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FOPOther")]
        public ReferenceDefinitionsChangeRefInfoFOPOther51[] FOPOther;
        
        /// <remarks/>
        public string CCNumber;
        
        /// <remarks/>
        public string Email;
        
        /// <remarks/>
        public string TelephoneNumber;
        
        /// <remarks/>
        public string Text;
        
        /// <remarks/>
        public string SSRCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TktDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TktDateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime TktTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TktTimeSpecified;
        
        /// <remarks/>
        public string Address;
        
        /// <remarks/>
        public string CLIDNumber;
        
        /// <remarks/>
        public string CLIDStatus;
        
        /// <remarks/>
        public ReferenceDefinitionsChangeRefInfoCLIDCompanyCode51 CLIDCompanyCode;
        
        /// <remarks/>
        public ReferenceDefinitionsChangeRefInfoCLIDCompanyName51 CLIDCompanyName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }
}
