namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AlertsType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AlertsType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
    public partial class AlertsType16
    {
        private AlertsTypeAlert16[] alertField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Alert")]
        public AlertsTypeAlert16[] Alert
        {
            get
            {
                return this.alertField;
            }
            set
            {
                this.alertField = value;
            }
        }
    }
}
