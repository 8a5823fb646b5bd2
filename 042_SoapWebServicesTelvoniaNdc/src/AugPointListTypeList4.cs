#pragma warning disable 1591

namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    public class AugPointListTypeList4 {
        
        private AugPointListTypeListAugPointAssoc4[] augPointAssocField;
        
        private NamedAssocTypeNamedAssoc4[] namedAssocsField;
        
        private string listKeyField;
        
        private string listNameField;
        
        private string ownerField;
        
        private string seqField;
        
        [System.Xml.Serialization.XmlElementAttribute("AugPointAssoc")]
        public AugPointListTypeListAugPointAssoc4[] AugPointAssoc {
            get {
                return this.augPointAssocField;
            }
            set {
                this.augPointAssocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("NamedAssoc", IsNullable=false)]
        public NamedAssocTypeNamedAssoc4[] NamedAssocs {
            get {
                return this.namedAssocsField;
            }
            set {
                this.namedAssocsField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ListName {
            get {
                return this.listNameField;
            }
            set {
                this.listNameField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    public class AugPointListTypeListAugPointAssoc4 {
        
        private string keyRefField;
        
        private string ownerField;
        
        private string seqField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string KeyRef {
            get {
                return this.keyRefField;
            }
            set {
                this.keyRefField = value;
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
