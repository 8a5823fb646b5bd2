using System;

namespace SoapWebServices.Telvonia.JallaNex
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("GeoCoded", Namespace="http://eltatra.com/flx/PNRChangeRQ", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GeoCoded49 {
        public Longitude49 Longitude;
        
        public Latitude49 Latitude;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong Radius;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RadiusSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public GeoCodedDistanceUnit48 DistanceUnit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DistanceUnitSpecified;
    }
}
