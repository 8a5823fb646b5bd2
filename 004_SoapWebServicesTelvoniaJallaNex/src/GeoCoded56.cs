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
    [XmlRootAttribute("GeoCoded", Namespace="http://eltatra.com/flx/PNRRetrieveRQ", IsNullable=false)]
    public partial class GeoCoded56 {
        
        /// <remarks/>
        public Longitude56 Longitude;
        
        /// <remarks/>
        public Latitude56 Latitude;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public ulong Radius;
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool RadiusSpecified;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public GeoCodedDistanceUnit55 DistanceUnit;
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool DistanceUnitSpecified;
    }
}
