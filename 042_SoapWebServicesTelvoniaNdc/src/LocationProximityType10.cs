namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LocationProximityType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("LocationProximityType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StateProvProximityType10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CountryProximityType10))]
    public class LocationProximityType10
    {

        private string applicationField;

        private LocationProximityTypeAreaValue10 areaValueField;

        private string uOMField;

        private string refsField;

        public string Application
        {
            get
            {
                return this.applicationField;
            }
            set
            {
                this.applicationField = value;
            }
        }

        public LocationProximityTypeAreaValue10 AreaValue
        {
            get
            {
                return this.areaValueField;
            }
            set
            {
                this.areaValueField = value;
            }
        }

        public string UOM
        {
            get
            {
                return this.uOMField;
            }
            set
            {
                this.uOMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }
}
