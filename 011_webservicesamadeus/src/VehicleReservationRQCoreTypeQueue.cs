namespace webservices.amadeus {
    using System.Xml.Serialization;

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class VehicleReservationRQCoreTypeQueue {
        
        [System.Xml.Serialization.XmlAttribute()]
        public string PseudoCityCode;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string QueueNumber;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string QueueCategory;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string SystemCode;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string QueueID;
    }
}
