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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InputMethodOfPaymentType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/FOP_Types_v6")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/FOP_Types_v6", IsNullable=true)]
    public partial class MethodOfPaymentType {
        
        /// <remarks/>
        [XmlElement("Account", typeof(MethodOfPaymentTypeAccount))]
        [XmlElement("AlternativeMethods", typeof(AlternativeMethodsType))]
        [XmlElement("Card", typeof(CardType))]
        [XmlElement("Cheque", typeof(ChequeType))]
        [XmlElement("Loyalty", typeof(MethodOfPaymentTypeLoyalty))]
        [XmlElement("Miscellaneous", typeof(MethodOfPaymentTypeMiscellaneous))]
        [XmlElement("Voucher", typeof(MethodOfPaymentTypeVoucher))]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;

        /// <remarks/>
        public MethodOfPaymentType() {
        }
        
    }
}
