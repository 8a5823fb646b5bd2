using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRetrieveRQ")]
    [XmlRootAttribute("HotelRating", Namespace="http://eltatra.com/flx/PNRRetrieveRQ", IsNullable=false)]
    public partial class HotelRating56 {
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public HotelRatingRatingSystem56 RatingSystem;
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool RatingSystemSpecified;
        
        /// <remarks/>
        [XmlTextAttribute()]
        public string Value;
    }
}
