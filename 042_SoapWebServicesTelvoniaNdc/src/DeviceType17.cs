namespace SoapWebServices.Telvonia.Ndc {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DeviceType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("DeviceType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class DeviceType17 {
        
        private DeviceTypeType17 typeField;
        
        private PhoneNumber17 phoneNumberField;
        
        private string iP_AddressField;
        
        private string mAC_AddressField;
        
        private string nameField;
        
        public DeviceTypeType17 Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public PhoneNumber17 PhoneNumber {
            get {
                return this.phoneNumberField;
            }
            set {
                this.phoneNumberField = value;
            }
        }
        
        public string IP_Address {
            get {
                return this.iP_AddressField;
            }
            set {
                this.iP_AddressField = value;
            }
        }
        
        public string MAC_Address {
            get {
                return this.mAC_AddressField;
            }
            set {
                this.mAC_AddressField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
}
