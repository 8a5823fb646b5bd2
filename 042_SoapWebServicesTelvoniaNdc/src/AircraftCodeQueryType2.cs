namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AircraftCodeQueryType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AircraftCodeQueryType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
    public class AircraftCodeQueryType2
    {
        private AircraftCode2[] aircraftCodeField;

        private string refsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AircraftCode")]
        public AircraftCode2[] AircraftCode
        {
            get
            {
                return this.aircraftCodeField;
            }
            set
            {
                this.aircraftCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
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
