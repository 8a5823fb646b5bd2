namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("InfoGroup", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
    public class InfoGroup59 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ForInfo")]
        public ForInfo62[] ForInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Error")]
        public Error60[] Error;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MarketingData")]
        public MarketingData53[] MarketingData;
        
        /// <remarks/>
        public InfoGroupBackOffice104 BackOffice;
        
        /// <remarks/>
        public InfoGroupFeeGroup52 FeeGroup;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingData", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
    public class MarketingData53 {
        
        /// <remarks/>
        public MarketingDataMediaContent159 MediaContent;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", typeof(string), IsNullable=false)]
        public string[] Message;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public class MarketingDataMediaContent159 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Image", IsNullable=false)]
        public MarketingDataMediaContentImage106[] Images;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Link", IsNullable=false)]
        public MarketingDataMediaContentLink53[] MediaLinks;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public class MarketingDataMediaContentImage106 {
        
        /// <remarks/>
        public MarketingDataMediaContentImageHeight53 Height;
        
        /// <remarks/>
        public MarketingDataMediaContentImageWidth53 Width;
        
        /// <remarks/>
        public string ImageData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] ImageText;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ImageID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Caption;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Symbology;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Encoding;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public class MarketingDataMediaContentImageHeight53 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public class MarketingDataMediaContentImageWidth53 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public class MarketingDataMediaContentLink53 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LinkID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Caption;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="anyURI")]
        public string Value;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public class InfoGroupBackOffice104 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public InfoGroupBackOfficeService52[] Services;

        /// <remarks/>
        public string MerchTxnRef;
        
        /// <remarks/>
        public string ReceiptNo;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public class InfoGroupBackOfficeService52 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef152[] SegmentIDRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public InfoGroupBackOfficeServiceType52 Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Text;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public InfoGroupBackOfficeServiceOffer52 Offer;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OfferSpecified;
    }
}
