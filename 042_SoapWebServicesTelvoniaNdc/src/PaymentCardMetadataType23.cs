namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardMetadataType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardMetadataType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public partial class PaymentCardMetadataType23 {
        
        private string cardCodeField;
        
        private string cardNameField;
        
        private string cardTypeField;
        
        private PaymentCardMetadataTypeFieldName13[] cardFieldsField;
        
        private PaymentCardMetadataTypeSurcharge13 surchargeField;
        
        private string refsField;
        
        private string metadataKeyField;
        
        public string CardCode {
            get {
                return this.cardCodeField;
            }
            set {
                this.cardCodeField = value;
            }
        }
        
        public string CardName {
            get {
                return this.cardNameField;
            }
            set {
                this.cardNameField = value;
            }
        }
        
        public string CardType {
            get {
                return this.cardTypeField;
            }
            set {
                this.cardTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FieldName", IsNullable=false)]
        public PaymentCardMetadataTypeFieldName13[] CardFields {
            get {
                return this.cardFieldsField;
            }
            set {
                this.cardFieldsField = value;
            }
        }
        
        public PaymentCardMetadataTypeSurcharge13 Surcharge {
            get {
                return this.surchargeField;
            }
            set {
                this.surchargeField = value;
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
        public string MetadataKey {
            get {
                return this.metadataKeyField;
            }
            set {
                this.metadataKeyField = value;
            }
        }
    }
}
