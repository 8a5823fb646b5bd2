namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaType", Namespace = "http://eltatra.com/flx/FareSearchRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MediaType", Namespace = "http://eltatra.com/flx/FareSearchRQ", IsNullable = true)]
    [XmlInclude(typeof(Media30))]
    public partial class MediaType30
    {

        /// <remarks/>
        public string Url;

        /// <remarks/>
        public MediaTypeWidth30 Width;

        /// <remarks/>
        public MediaTypeHeight30 Height;

        /// <remarks/>
        public MediaTypeType30 Type;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareSearchRQ")]
    public partial class MediaTypeWidth30
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MediaSizeUnitType30 Unit;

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
    public partial class MediaTypeHeight30
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MediaSizeUnitType30 Unit;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Media", Namespace = "http://eltatra.com/flx/FareSearchRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Media", Namespace = "http://eltatra.com/flx/FareSearchRQ", IsNullable = true)]
    public partial class Media30 : MediaType30
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Preview")]
        public MediaType30[] Preview;

        /// <remarks/>
        public string Description;
    }
}
