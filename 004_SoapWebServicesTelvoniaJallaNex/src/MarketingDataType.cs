namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MarketingDataType", Namespace = "http://eltatra.com/flx/FareSearchRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingDataType", Namespace = "http://eltatra.com/flx/FareSearchRQ", IsNullable = true)]
    public partial class MarketingDataType30
    {
        /// <remarks/>
        public MarketingDataTypeMediaContent90 MediaContent;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", typeof(string), IsNullable = false)]
        public string[] Message;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareSearchRQ")]
    public partial class MarketingDataTypeMediaContent90
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Image", IsNullable = false)]
        public MarketingDataTypeMediaContentImage60[] Images;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Link", IsNullable = false)]
        public MarketingDataTypeMediaContentLink30[] MediaLinks;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareSearchRQ")]
    public partial class MarketingDataTypeMediaContentImage60
    {

        /// <remarks/>
        public MarketingDataTypeMediaContentImageHeight30 Height;

        /// <remarks/>
        public MarketingDataTypeMediaContentImageWidth30 Width;

        /// <remarks/>
        public string ImageData;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable = false)]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareSearchRQ")]
    public partial class MarketingDataTypeMediaContentImageHeight30
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareSearchRQ")]
    public partial class MarketingDataTypeMediaContentImageWidth30
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareSearchRQ")]
    public partial class MarketingDataTypeMediaContentLink30
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LinkID;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Caption;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }
}
