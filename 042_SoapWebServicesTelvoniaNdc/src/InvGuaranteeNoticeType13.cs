namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InvGuaranteeNoticeType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("InvGuaranteeNoticeType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class InvGuaranteeNoticeType13 {
        
        private object itemField;
        
        private string refsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Query", typeof(InvGuaranteeNoticeTypeQuery13))]
        [System.Xml.Serialization.XmlElementAttribute("Results", typeof(InvGuaranteeNoticeTypeResults13))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public class InvGuaranteeNoticeTypeQuery13 {
        
        private bool guaranteeRequestIndField;
        
        private bool guaranteeRequestIndFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool GuaranteeRequestInd {
            get {
                return this.guaranteeRequestIndField;
            }
            set {
                this.guaranteeRequestIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuaranteeRequestIndSpecified {
            get {
                return this.guaranteeRequestIndFieldSpecified;
            }
            set {
                this.guaranteeRequestIndFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public class InvGuaranteeNoticeTypeResults13 {
        
        private InvGuaranteeNoticeTypeResultsInventoryGuarantee13 inventoryGuaranteeField;
        
        private bool noGuaranteeIndField;
        
        private bool noGuaranteeIndFieldSpecified;
        
        /// <remarks/>
        public InvGuaranteeNoticeTypeResultsInventoryGuarantee13 InventoryGuarantee {
            get {
                return this.inventoryGuaranteeField;
            }
            set {
                this.inventoryGuaranteeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NoGuaranteeInd {
            get {
                return this.noGuaranteeIndField;
            }
            set {
                this.noGuaranteeIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoGuaranteeIndSpecified {
            get {
                return this.noGuaranteeIndFieldSpecified;
            }
            set {
                this.noGuaranteeIndFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public class InvGuaranteeNoticeTypeResultsInventoryGuarantee13 {
        
        private string invGuaranteeIDField;
        
        private InventoryGuaranteeTimeLimits13 inventoryGuaranteeTimeLimitsField;
        
        private MultiAssociationType13 associationsField;
        
        /// <remarks/>
        public string InvGuaranteeID {
            get {
                return this.invGuaranteeIDField;
            }
            set {
                this.invGuaranteeIDField = value;
            }
        }
        
        /// <remarks/>
        public InventoryGuaranteeTimeLimits13 InventoryGuaranteeTimeLimits {
            get {
                return this.inventoryGuaranteeTimeLimitsField;
            }
            set {
                this.inventoryGuaranteeTimeLimitsField = value;
            }
        }
        
        /// <remarks/>
        public MultiAssociationType13 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("InventoryGuaranteeTimeLimits", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=false)]
    public class InventoryGuaranteeTimeLimits13 : CoreDateGrpType13 {
    }
}
