using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FlightMileageType", AnonymousType = false, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightMileageType", Namespace = "http://eltatra.com/flx/AirShoppingRS", IsNullable = true)]
    public class FlightMileageType1
    {

        private string valueField;

        private string applicationField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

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
    }
}
