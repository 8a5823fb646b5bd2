namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightReferences", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
    public class FlightReferences19
    {
        private string onPointField;
        private string offPointField;
        private string valueField;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OnPoint
        {
            get
            {
                return onPointField;
            }
            set
            {
                onPointField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OffPoint
        {
            get
            {
                return offPointField;
            }
            set
            {
                offPointField = value;
            }
        }
        [System.Xml.Serialization.XmlTextAttribute(DataType = "IDREFS")]
        public string Value
        {
            get
            {
                return valueField;
            }
            set
            {
                valueField = value;
            }
        }
    }
}
