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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "GovernmentTaxInfo.Disclaimer", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("GovernmentTaxInfo.Disclaimer", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class GovernmentTaxInfoDisclaimer
    {

        /// <remarks/>
        public string Text;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string country;
    }
}
