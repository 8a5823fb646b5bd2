using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
namespace webservices.amadeus {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/FOP_Types_v6")]
    public partial class MethodOfPaymentTypeAccount {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SubType;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Process;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Vendor;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Program;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Identifier;

        /// <remarks/>
        public MethodOfPaymentTypeAccount() {
        }
    }
}
