namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PostalAddressType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public partial class PostalAddressType1 : IPostalAddressType {
        
        private string buildingRoomField;
        
        private string cityNameField;
        
        private string countryCodeField;
        
        private string countryNameField;
        
        private string countrySubdivisionNameField;
        
        private string labelField;
        
        private string pOBoxField;
        
        private string postalCodeField;
        
        private string[] streetField;
        
        /// <remarks/>
        public string BuildingRoom {
            get {
                return this.buildingRoomField;
            }
            set {
                this.buildingRoomField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType = "token")]
        public string CityName {
            get {
                return this.cityNameField;
            }
            set {
                this.cityNameField = value;
            }
        }
        
        /// <remarks/>
        public string CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        /// <remarks/>
        public string CountryName {
            get {
                return this.countryNameField;
            }
            set {
                this.countryNameField = value;
            }
        }
        
        /// <remarks/>
        public string CountrySubdivisionName {
            get {
                return this.countrySubdivisionNameField;
            }
            set {
                this.countrySubdivisionNameField = value;
            }
        }
        
        /// <remarks/>
        public string Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType = "token")]
        public string POBox {
            get {
                return this.pOBoxField;
            }
            set {
                this.pOBoxField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType = "token")]
        public string PostalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Street")]
        public string[] Street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
            }
        }
    }
}
