#pragma warning disable 1591

namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AugPointListType4))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListBaseType", Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ListBaseType", Namespace="http://eltatra.com/flx/OfferPriceRQ", IsNullable=true)]
    public class ListBaseType4 {
        
        private string listTokenField;
        
        private string ownerField;
        
        private string seqField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ListToken {
            get {
                return this.listTokenField;
            }
            set {
                this.listTokenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Seq {
            get {
                return this.seqField;
            }
            set {
                this.seqField = value;
            }
        }
    }
}

#pragma warning restore 1591
