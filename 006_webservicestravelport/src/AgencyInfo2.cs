namespace webservices.travelport {
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("AgencyInfo", Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
    public partial class AgencyInfo2 : typeProfileInfo {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Advisory")]
        public Advisory[] Advisory;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Address")]
        public Address[] Address;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Phone")]
        public Phone[] Phone;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ElectronicAddress")]
        public ElectronicAddress[] ElectronicAddress;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ExternalIdentifier")]
        public ExternalIdentifier[] ExternalIdentifier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IataNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgencyCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool UsesTemplate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ProfileSyncTo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfileSyncToSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ProfileSyncFrom;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfileSyncFromSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(AgencyInfoURSyncData.Masked)]
        public AgencyInfoURSyncData URSyncData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool URSyncTo;
        
        public AgencyInfo2() {
            this.UsesTemplate = false;
            this.URSyncData = AgencyInfoURSyncData.Masked;
            this.URSyncTo = false;
        }
    }
}
