namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class ServiceCoreTypeBookingInstructions18 {
        
        [System.Xml.Serialization.XmlElementAttribute("SSRCode")]
        public string[] SSRCode {
            get {
                return this.sSRCodeField;
            }
            set {
                this.sSRCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZENBEVIAText")]
        public string[] ZENBEVIAText {
            get {
                return this.zenbeViaTextField;
            }
            set {
                this.zenbeViaTextField = value;
            }
        }
        
        public string Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }

        public ServiceCoreTypeBookingInstructionsUpgradeMethod18 UpgradeMethod
        {
            get
            {
                return this.upgradeMethodField;
            }
            set
            {
                this.upgradeMethodField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text
        {
            get
            {
                return this.textField;
            }
            set
            {
                this.textField = value;
            }
        }

        public string Equipment
        {
            get
            {
                return this.equipmentField;
            }
            set
            {
                this.equipmentField = value;
            }
        }

        private string[] sSRCodeField;

        private string[] zenbeViaTextField;

        private string methodField;

        private ServiceCoreTypeBookingInstructionsUpgradeMethod18 upgradeMethodField;

        private string[] textField;

        private string equipmentField;
    }
}
