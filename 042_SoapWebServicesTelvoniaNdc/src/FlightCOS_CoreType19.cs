namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FlightCOS_CoreType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightCOS_CoreType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public class FlightCOS_CoreType19
    {
        private FlightCOS_CoreTypeCode19 codeField;
        private FlightCOS_CoreTypeMarketingName19 marketingNameField;
        private string fareBasisCodeField;
        private string refsField;
        public FlightCOS_CoreTypeCode19 Code
        {
            get
            {
                return codeField;
            }
            set
            {
                codeField = value;
            }
        }
        public FlightCOS_CoreTypeMarketingName19 MarketingName
        {
            get
            {
                return marketingNameField;
            }
            set
            {
                marketingNameField = value;
            }
        }
        public string FareBasisCode
        {
            get
            {
                return fareBasisCodeField;
            }
            set
            {
                fareBasisCodeField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return refsField;
            }
            set
            {
                refsField = value;
            }
        }
    }
}
