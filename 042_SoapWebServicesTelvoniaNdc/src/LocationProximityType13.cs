namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StateProvProximityType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CountryProximityType13))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LocationProximityType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("LocationProximityType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class LocationProximityType13 {
        
        private string applicationField;
        
        private LocationProximityTypeAreaValue13 areaValueField;
        
        private string uOMField;
        
        private string refsField;
        
        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
        
        public LocationProximityTypeAreaValue13 AreaValue {
            get {
                return this.areaValueField;
            }
            set {
                this.areaValueField = value;
            }
        }
        
        public string UOM {
            get {
                return this.uOMField;
            }
            set {
                this.uOMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
}
