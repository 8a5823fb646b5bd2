using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Media38))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaType", Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MediaType", Namespace="http://eltatra.com/flx/FSNCancelRQ", IsNullable=true)]
    public class MediaType38 {
        /// <remarks/>
        public string Url;
        
        /// <remarks/>
        public MediaTypeWidth38 Width;
        
        /// <remarks/>
        public MediaTypeHeight38 Height;
        
        /// <remarks/>
        public MediaTypeType38 Type;
    }
}
