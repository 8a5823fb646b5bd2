using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using System;
namespace SoapWebServices.Telvonia.Ndc{
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfOfferTermsType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfOfferTermsType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public class ListOfOfferTermsType8
            {
        
        private OfferTermsType8[] termField;
        
        private string refsField;
        
        private string listKeyField;
        
        [System.Xml.Serialization.XmlElementAttribute("Term")]
        public OfferTermsType8[] Term {
            get {
                return this.termField;
            }
            set {
                this.termField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ListKey {
            get {
                return this.listKeyField;
            }
            set {
                this.listKeyField = value;
            }
        }
    }
}
