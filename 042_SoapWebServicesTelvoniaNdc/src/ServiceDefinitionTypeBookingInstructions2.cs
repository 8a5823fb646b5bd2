namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public partial class ServiceDefinitionTypeBookingInstructions2
    {

        private string[] sSRCodeField;

        private string[] zenbeViaTextField;

        private string methodField;

        private ServiceDefinitionTypeBookingInstructionsUpgradeMethod2 upgradeMethodField;

        private string[] textField;

        private string equipmentField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SSRCode")]
        public string[] SSRCode
        {
            get
            {
                return sSRCodeField;
            }
            set
            {
                sSRCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZENBEVIAText")]
        public string[] ZENBEVIAText
        {
            get
            {
                return zenbeViaTextField;
            }
            set
            {
                zenbeViaTextField = value;
            }
        }

        /// <remarks/>
        public string Method
        {
            get
            {
                return methodField;
            }
            set
            {
                methodField = value;
            }
        }

        /// <remarks/>
        public ServiceDefinitionTypeBookingInstructionsUpgradeMethod2 UpgradeMethod
        {
            get
            {
                return upgradeMethodField;
            }
            set
            {
                upgradeMethodField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text
        {
            get
            {
                return textField;
            }
            set
            {
                textField = value;
            }
        }

        /// <remarks/>
        public string Equipment
        {
            get
            {
                return equipmentField;
            }
            set
            {
                equipmentField = value;
            }
        }
    }
}
