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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "GovernmentTaxInfo.Details", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("GovernmentTaxInfo.Details", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class GovernmentTaxInfoDetails
    {

        /// <remarks/>
        public GovernmentTaxInfoBasic ValueAddedTax;

        /// <remarks/>
        public GovernmentTaxInfoBasic Fiscal;

        /// <remarks/>
        public GovernmentTaxInfoDisclaimer Disclaimer;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idType;
    }
}
