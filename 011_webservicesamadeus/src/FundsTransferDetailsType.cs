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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/PAY_Types_v1")]
    public partial class FundsTransferDetailsType : FundsTransferType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Reference;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserID;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OfficeID;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CreationDate;

        /// <remarks/>
        public FundsTransferDetailsType() {
        }
    }
}
