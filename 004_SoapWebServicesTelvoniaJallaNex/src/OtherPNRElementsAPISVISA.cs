namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRCreateRQ")]
    public partial class OtherPNRElementsAPISVISA
    {
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(OtherPNRElementsAPISVISADocType.V)]
        public OtherPNRElementsAPISVISADocType DocType;

        /// <remarks/>
        public string PlaceOfBirth;

        /// <remarks/>
        public string DocNumber;

        /// <remarks/>
        public string PlaceOfIssue;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime IssueDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueDateSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime ExpirationDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpirationDateSpecified;

        /// <remarks/>
        public string IssuedForCountry;

        /// <remarks/>
        public OtherPNRElementsAPISVISAInfantOnLap InfantOnLap;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InfantOnLapSpecified;

        /// <remarks/>
        public OtherPNRElementsAPISVISA()
        {
            this.DocType = OtherPNRElementsAPISVISADocType.V;
        }
    }
}
