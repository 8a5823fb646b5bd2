namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlightSegmentReference", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=false)]
    public class FlightSegmentReference13 {
        
        private object[] itemsField;
        
        private string refField;
        
        [System.Xml.Serialization.XmlElementAttribute("BagDetailAssociation", typeof(BagDetailAssociation13))]
        [System.Xml.Serialization.XmlElementAttribute("Cabin", typeof(SimpleAircraftCabinType13))]
        [System.Xml.Serialization.XmlElementAttribute("ClassOfService", typeof(FlightCOS_CoreType13))]
        [System.Xml.Serialization.XmlElementAttribute("MarriedSegmentGroup", typeof(string), DataType="integer")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string @ref {
            get {
                return this.refField;
            }
            set {
                this.refField = value;
            }
        }
    }
}
