#pragma warning disable 1591

namespace webservices.sabre
{
    using System.Xml.Serialization;
    using System.ComponentModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("ODFareTypeIndicatorsType", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class ODFareTypeIndicatorsType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool regular;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool sponsor;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool @default;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool sponsorDefault;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool hostDefault;

        public ODFareTypeIndicatorsType() {
            this.regular = false;
            this.sponsor = false;
            this.@default = false;
            this.sponsorDefault = false;
            this.hostDefault = false;
        }
    }
}
#pragma warning restore 1591
