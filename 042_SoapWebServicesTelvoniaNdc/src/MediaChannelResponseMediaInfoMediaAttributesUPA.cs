using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    public partial class MediaChannelResponseMediaInfoMediaAttributesUPA {
        
        private string idField;
        
        private string att_descriptionField;
        
        private string headlineField;
        
        private string descriptionField;
        
        private string small_icon_urlField;
        
        private string large_icon_urlField;
        
        private string cta_textField;
        
        private string cta_urlField;
        
        private string[] categoriesField;
        
        private MediaChannelResponseMediaInfoMediaAttributesUPAFee[] feesField;
        
        private OptionalServiceIdentifiersOptionalServiceIdentifier[] optionalServiceIdentifiersField;
        
        private MediaChannelResponseMediaInfoMediaAttributesUPAPhoto[] photosField;
        
        private MediaChannelResponseMediaInfoMediaAttributesUPAVideo[] videosField;
        
        private MediaChannelResponseMediaInfoMediaAttributesUPATour[] toursField;
        
        private References referencesField;
        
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
        public string att_description {
            get {
                return this.att_descriptionField;
            }
            set {
                this.att_descriptionField = value;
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
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public string small_icon_url {
            get {
                return this.small_icon_urlField;
            }
            set {
                this.small_icon_urlField = value;
            }
        }
        
        /// <remarks/>
        public string large_icon_url {
            get {
                return this.large_icon_urlField;
            }
            set {
                this.large_icon_urlField = value;
            }
        }
        
        /// <remarks/>
        public string cta_text {
            get {
                return this.cta_textField;
            }
            set {
                this.cta_textField = value;
            }
        }
        
        /// <remarks/>
        public string cta_url {
            get {
                return this.cta_urlField;
            }
            set {
                this.cta_urlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("category", IsNullable=false)]
        public string[] categories {
            get {
                return this.categoriesField;
            }
            set {
                this.categoriesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("fee", IsNullable=false)]
        public MediaChannelResponseMediaInfoMediaAttributesUPAFee[] fees {
            get {
                return this.feesField;
            }
            set {
                this.feesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OptionalServiceIdentifier", IsNullable=false)]
        public OptionalServiceIdentifiersOptionalServiceIdentifier[] OptionalServiceIdentifiers {
            get {
                return this.optionalServiceIdentifiersField;
            }
            set {
                this.optionalServiceIdentifiersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Photo", IsNullable=false)]
        public MediaChannelResponseMediaInfoMediaAttributesUPAPhoto[] Photos {
            get {
                return this.photosField;
            }
            set {
                this.photosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Video", IsNullable=false)]
        public MediaChannelResponseMediaInfoMediaAttributesUPAVideo[] Videos {
            get {
                return this.videosField;
            }
            set {
                this.videosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Tour", IsNullable=false)]
        public MediaChannelResponseMediaInfoMediaAttributesUPATour[] Tours {
            get {
                return this.toursField;
            }
            set {
                this.toursField = value;
            }
        }
        
        /// <remarks/>
        public References References {
            get {
                return this.referencesField;
            }
            set {
                this.referencesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    public partial class MediaChannelResponseMediaInfoMediaAttributesUPAFee {
        
        private string amountField;
        
        private string amount_minField;
        
        private string amount_maxField;
        
        private string currency_codeField;
        
        private decimal percentageField;
        
        private bool percentageFieldSpecified;
        
        private MediaChannelResponseMediaInfoMediaAttributesUPAFeeHigher_lower higher_lowerField;
        
        private bool higher_lowerFieldSpecified;
        
        /// <remarks/>
        public string amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        public string amount_min {
            get {
                return this.amount_minField;
            }
            set {
                this.amount_minField = value;
            }
        }
        
        /// <remarks/>
        public string amount_max {
            get {
                return this.amount_maxField;
            }
            set {
                this.amount_maxField = value;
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
        public decimal percentage {
            get {
                return this.percentageField;
            }
            set {
                this.percentageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool percentageSpecified {
            get {
                return this.percentageFieldSpecified;
            }
            set {
                this.percentageFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public MediaChannelResponseMediaInfoMediaAttributesUPAFeeHigher_lower higher_lower {
            get {
                return this.higher_lowerField;
            }
            set {
                this.higher_lowerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool higher_lowerSpecified {
            get {
                return this.higher_lowerFieldSpecified;
            }
            set {
                this.higher_lowerFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    public partial class OptionalServiceIdentifiersOptionalServiceIdentifier {
        
        private string group_codeField;
        
        private string sub_codeField;
        
        private string sub_group_codeField;
        
        /// <remarks/>
        public string group_code {
            get {
                return this.group_codeField;
            }
            set {
                this.group_codeField = value;
            }
        }
        
        /// <remarks/>
        public string sub_code {
            get {
                return this.sub_codeField;
            }
            set {
                this.sub_codeField = value;
            }
        }
        
        /// <remarks/>
        public string sub_group_code {
            get {
                return this.sub_group_codeField;
            }
            set {
                this.sub_group_codeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    public partial class MediaChannelResponseMediaInfoMediaAttributesUPAPhoto {
        
        private string idField;
        
        private string captionField;
        
        private string thumb_urlField;
        
        private string medium_square_urlField;
        
        private string large_urlField;
        
        private string urlField;
        
        private string embed_urlField;
        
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
        public string caption {
            get {
                return this.captionField;
            }
            set {
                this.captionField = value;
            }
        }
        
        /// <remarks/>
        public string thumb_url {
            get {
                return this.thumb_urlField;
            }
            set {
                this.thumb_urlField = value;
            }
        }
        
        /// <remarks/>
        public string medium_square_url {
            get {
                return this.medium_square_urlField;
            }
            set {
                this.medium_square_urlField = value;
            }
        }
        
        /// <remarks/>
        public string large_url {
            get {
                return this.large_urlField;
            }
            set {
                this.large_urlField = value;
            }
        }
        
        /// <remarks/>
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
        
        /// <remarks/>
        public string embed_url {
            get {
                return this.embed_urlField;
            }
            set {
                this.embed_urlField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    public partial class MediaChannelResponseMediaInfoMediaAttributesUPAVideo {
        
        private string idField;
        
        private string captionField;
        
        private string image_thumb_urlField;
        
        private string image_medium_square_urlField;
        
        private string embed_urlField;
        
        private string large_urlField;
        
        private string medium_square_urlField;
        
        private string thumb_urlField;
        
        private string urlField;
        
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
        public string caption {
            get {
                return this.captionField;
            }
            set {
                this.captionField = value;
            }
        }
        
        /// <remarks/>
        public string image_thumb_url {
            get {
                return this.image_thumb_urlField;
            }
            set {
                this.image_thumb_urlField = value;
            }
        }
        
        /// <remarks/>
        public string image_medium_square_url {
            get {
                return this.image_medium_square_urlField;
            }
            set {
                this.image_medium_square_urlField = value;
            }
        }
        
        /// <remarks/>
        public string embed_url {
            get {
                return this.embed_urlField;
            }
            set {
                this.embed_urlField = value;
            }
        }
        
        /// <remarks/>
        public string large_url {
            get {
                return this.large_urlField;
            }
            set {
                this.large_urlField = value;
            }
        }
        
        /// <remarks/>
        public string medium_square_url {
            get {
                return this.medium_square_urlField;
            }
            set {
                this.medium_square_urlField = value;
            }
        }
        
        /// <remarks/>
        public string thumb_url {
            get {
                return this.thumb_urlField;
            }
            set {
                this.thumb_urlField = value;
            }
        }
        
        /// <remarks/>
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    public partial class MediaChannelResponseMediaInfoMediaAttributesUPATour {
        
        private string idField;
        
        private string captionField;
        
        private string image_thumb_urlField;
        
        private string image_medium_square_urlField;
        
        private string embed_urlField;
        
        private string large_urlField;
        
        private string medium_square_urlField;
        
        private string thumb_urlField;
        
        private string urlField;
        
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
        public string caption {
            get {
                return this.captionField;
            }
            set {
                this.captionField = value;
            }
        }
        
        /// <remarks/>
        public string image_thumb_url {
            get {
                return this.image_thumb_urlField;
            }
            set {
                this.image_thumb_urlField = value;
            }
        }
        
        /// <remarks/>
        public string image_medium_square_url {
            get {
                return this.image_medium_square_urlField;
            }
            set {
                this.image_medium_square_urlField = value;
            }
        }
        
        /// <remarks/>
        public string embed_url {
            get {
                return this.embed_urlField;
            }
            set {
                this.embed_urlField = value;
            }
        }
        
        /// <remarks/>
        public string large_url {
            get {
                return this.large_urlField;
            }
            set {
                this.large_urlField = value;
            }
        }
        
        /// <remarks/>
        public string medium_square_url {
            get {
                return this.medium_square_urlField;
            }
            set {
                this.medium_square_urlField = value;
            }
        }
        
        /// <remarks/>
        public string thumb_url {
            get {
                return this.thumb_urlField;
            }
            set {
                this.thumb_urlField = value;
            }
        }
        
        /// <remarks/>
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
    }
}
