namespace SoapWebServices.Telvonia.Ndc
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SecurePaymentAlertTypeAirline12
    {
        private SecurePaymentAlertTypeAirlineID12 idField;
        private SecurePaymentAlertTypeAirlineName12 nameField;
        private SecurePaymentAlertTypeAirlineCountryCode12 countryCodeField;

        public SecurePaymentAlertTypeAirlineID12 ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        public SecurePaymentAlertTypeAirlineName12 Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public SecurePaymentAlertTypeAirlineCountryCode12 CountryCode
        {
            get
            {
                return this.countryCodeField;
            }
            set
            {
                this.countryCodeField = value;
            }
        }
    }
}
