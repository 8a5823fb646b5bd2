namespace webservices.sabre
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class ODFareTypeIndicatorsType
    {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool regular;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool sponsor;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool @default;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool sponsorDefault;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool hostDefault;
        
        public ODFareTypeIndicatorsType()
        {
            this.regular = false;
            this.sponsor = false;
            this.@default = false;
            this.sponsorDefault = false;
            this.hostDefault = false;
        }
    }
}
