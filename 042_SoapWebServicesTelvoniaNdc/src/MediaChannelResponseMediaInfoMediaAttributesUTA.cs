using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    public partial class MediaChannelResponseMediaInfoMediaAttributesUTA {
        
        private object[] itemsField;
        
        private ItemsChoiceType2[] itemsElementNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CancellationPolicy", typeof(MediaChannelResponseMediaInfoMediaAttributesUTACancellationPolicy))]
        [System.Xml.Serialization.XmlElementAttribute("ChangePolicy", typeof(MediaChannelResponseMediaInfoMediaAttributesUTAChangePolicy))]
        [System.Xml.Serialization.XmlElementAttribute("References", typeof(References))]
        [System.Xml.Serialization.XmlElementAttribute("application", typeof(MediaChannelResponseMediaInfoMediaAttributesUTAApplication))]
        [System.Xml.Serialization.XmlElementAttribute("assessment", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("bag_limits", typeof(MediaChannelResponseMediaInfoMediaAttributesUTABag_limits))]
        [System.Xml.Serialization.XmlElementAttribute("categories", typeof(MediaChannelResponseMediaInfoMediaAttributesUTACategories))]
        [System.Xml.Serialization.XmlElementAttribute("code", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("commercial_name", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("cta_text", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("cta_url", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("description", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("fees", typeof(MediaChannelResponseMediaInfoMediaAttributesUTAFees))]
        [System.Xml.Serialization.XmlElementAttribute("group_code", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("headline", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("id", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("large_icon_url", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("small_icon_url", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("sub_group_code", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType2[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    public partial class MediaChannelResponseMediaInfoMediaAttributesUTACancellationPolicy {
        
        private string idField;
        
        private Cancellation[] cancellationField;
        
        private References referencesField;
        
        private string refsField;
        
        /// <remarks/>
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Cancellation")]
        public Cancellation[] Cancellation {
            get {
                return this.cancellationField;
            }
            set {
                this.cancellationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("References", typeof(References))]
        public References References {
            get {
                return this.referencesField;
            }
            set {
                this.referencesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=false)]
    public partial class Cancellation {
        
        private string cancellation_typeField;
        
        private string assessment_codeField;
        
        private string descriptionField;
        
        private string headlineField;
        
        private CancellationFee feeField;
        
        /// <remarks/>
        public string cancellation_type {
            get {
                return this.cancellation_typeField;
            }
            set {
                this.cancellation_typeField = value;
            }
        }
        
        /// <remarks/>
        public string assessment_code {
            get {
                return this.assessment_codeField;
            }
            set {
                this.assessment_codeField = value;
            }
        }
        
        /// <remarks/>
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public string headline {
            get {
                return this.headlineField;
            }
            set {
                this.headlineField = value;
            }
        }
        
        /// <remarks/>
        public CancellationFee fee {
            get {
                return this.feeField;
            }
            set {
                this.feeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    public partial class CancellationFee {
        
        private decimal amountField;
        
        private bool amountFieldSpecified;
        
        private string currency_codeField;
        
        private string higher_lowerField;
        
        private string percentageField;
        
        /// <remarks/>
        public decimal amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amountSpecified {
            get {
                return this.amountFieldSpecified;
            }
            set {
                this.amountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string currency_code {
            get {
                return this.currency_codeField;
            }
            set {
                this.currency_codeField = value;
            }
        }
        
        /// <remarks/>
        public string higher_lower {
            get {
                return this.higher_lowerField;
            }
            set {
                this.higher_lowerField = value;
            }
        }
        
        /// <remarks/>
        public string percentage {
            get {
                return this.percentageField;
            }
            set {
                this.percentageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    public partial class MediaChannelResponseMediaInfoMediaAttributesUTAChangePolicy {
        
        private string idField;
        
        private Change[] changeField;
        
        private References referencesField;
        
        private string refsField;
        
        /// <remarks/>
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Change")]
        public Change[] Change {
            get {
                return this.changeField;
            }
            set {
                this.changeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("References", typeof(References))]
        public References References {
            get {
                return this.referencesField;
            }
            set {
                this.referencesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=false)]
    public partial class Change {
        
        private string change_typeField;
        
        private string assessment_codeField;
        
        private string descriptionField;
        
        private string headlineField;
        
        private ChangeFee feeField;
        
        /// <remarks/>
        public string change_type {
            get {
                return this.change_typeField;
            }
            set {
                this.change_typeField = value;
            }
        }
        
        /// <remarks/>
        public string assessment_code {
            get {
                return this.assessment_codeField;
            }
            set {
                this.assessment_codeField = value;
            }
        }
        
        /// <remarks/>
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public string headline {
            get {
                return this.headlineField;
            }
            set {
                this.headlineField = value;
            }
        }
        
        /// <remarks/>
        public ChangeFee fee {
            get {
                return this.feeField;
            }
            set {
                this.feeField = value;
            }
        }
    }
}
