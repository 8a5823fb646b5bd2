using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(TypeName="ListOfDisclosureType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("ListOfDisclosureType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class ListOfDisclosureType13 {
        
        private ListOfDisclosureTypeDisclosures13[] disclosuresField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Disclosures")]
        public ListOfDisclosureTypeDisclosures13[] Disclosures {
            get {
                return this.disclosuresField;
            }
            set {
                this.disclosuresField = value;
            }
        }
    }
}
