namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("DescriptionType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DescriptionType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public partial class DescriptionType13 {
        
        private DescriptionTypeText13 textField;
        
        private string markupStyleField;
        
        private string linkField;
        
        private DescriptionTypeMedia13[] mediaField;
        
        private string refsField;
        
        private string objectKeyField;
        
        public DescriptionTypeText13 Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        public string MarkupStyle {
            get {
                return this.markupStyleField;
            }
            set {
                this.markupStyleField = value;
            }
        }
        
        public string Link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Media")]
        public DescriptionTypeMedia13[] Media {
            get {
                return this.mediaField;
            }
            set {
                this.mediaField = value;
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
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public partial class DescriptionTypeMedia13 {
        
        private object itemField;
        
        private ItemChoiceType105 itemElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("AttachmentID", typeof(MediaID_Type13))]
        [System.Xml.Serialization.XmlElementAttribute("MediaLink", typeof(MediaLink13))]
        [System.Xml.Serialization.XmlElementAttribute("ObjectID", typeof(MediaID_Type13))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType105 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("MediaID_Type", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaID_Type", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public partial class MediaID_Type13 : UniqueIDContextType13 {
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("UniqueIDContextType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="UniqueIDContextType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserID_Type13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgencyID_Type13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SystemID_Type13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorID_Type13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerID_Type13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MediaID_Type13))]
    public partial class UniqueIDContextType13 {
        
        private string refsField;
        
        private string ownerField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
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
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserID_Type", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgentUserID_Type", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public partial class AgentUserID_Type13 : UniqueIDContextType13 {
        
        private string nameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("AgencyID_Type", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgencyID_Type", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public partial class AgencyID_Type13 : UniqueIDContextType13 {
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("SystemID_Type", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SystemID_Type", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public partial class SystemID_Type13 : UniqueIDContextType13 {
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorID_Type", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AggregatorID_Type", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public partial class AggregatorID_Type13 : UniqueIDContextType13 {
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("RetailerID_Type", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailerID_Type", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public partial class RetailerID_Type13 : UniqueIDContextType13 {
    }
}
