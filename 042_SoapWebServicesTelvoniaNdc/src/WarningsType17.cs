namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "WarningsType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("WarningsType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
    public partial class WarningsType17
    {
        private WarningType17[] warningField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Warning")]
        public WarningType17[] Warning
        {
            get
            {
                return this.warningField;
            }
            set
            {
                this.warningField = value;
            }
        }
    }
}
