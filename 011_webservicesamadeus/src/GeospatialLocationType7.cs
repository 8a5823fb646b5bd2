namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GeospatialLocationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("GeospatialLocationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class GeospatialLocationType7 {
        
        public double PointLatitudeNumber;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PointLatitudeNumberSpecified;
        
        public double PointLongitudeNumber;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PointLongitudeNumberSpecified;
        
        public MeasureType9 PointAltitudeMeasure;
    }
}
