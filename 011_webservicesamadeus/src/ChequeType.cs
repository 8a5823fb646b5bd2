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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/FOP_Types_v6")]
    [System.Xml.Serialization.XmlRootAttribute("ChequeType", Namespace="http://xml.amadeus.com/2010/06/FOP_Types_v6", IsNullable=true)]
    public partial class ChequeType {
        
        /// <remarks/>
        public string Number;
        
        /// <remarks/>
        public ChequeTypeIssuance Issuance;
        
        /// <remarks/>
        public ChequeTypePayer Payer;
        
        /// <remarks/>
        public ChequeTypeVendor Vendor;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]

        public string SubType;

        /// <remarks/>
        public ChequeType() {
        }
    }
}
