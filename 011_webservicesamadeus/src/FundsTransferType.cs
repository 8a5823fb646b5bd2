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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FundsTransferDetailsType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/PAY_Types_v1")]
    public partial class FundsTransferType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Value")]
        public VirtualCardAmountType[] Value;
        
        /// <remarks/>
        public FundsTransferTypeScheduling Scheduling;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Action;

        /// <remarks/>
        public FundsTransferType() {
        }
    }
}
