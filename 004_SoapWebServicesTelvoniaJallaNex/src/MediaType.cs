using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Media34))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaType", Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MediaType", Namespace = "http://eltatra.com/flx/FlightPriceRQ", IsNullable = true)]
    public class MediaType34 {

        public string Url;

        public MediaTypeWidth34 Width;

        public MediaTypeHeight34 Height;

        public MediaTypeType34 Type;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
    public class MediaTypeWidth34 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MediaSizeUnitType34 Unit;

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
    public class MediaTypeHeight34 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MediaSizeUnitType34 Unit;

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }
}
