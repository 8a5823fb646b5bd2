using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    public partial class MediaChannelResponseMediaInfoMediaAttributesAmenitiesPower {
        
        private string idField;
        
        private string display_textField;
        
        private string qualityField;
        
        private string costField;
        
        private string distributionField;
        
        private string multiple_at_seatField;
        
        private string usb_portField;
        
        private string existsField;
        
        private string power_outletField;
        
        private string chanceField;
        
        private string typeField;
        
        private string updated_atField;
        
        private References referencesField;
        
        /// <remarks/>
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string display_text {
            get {
                return this.display_textField;
            }
            set {
                this.display_textField = value;
            }
        }
        
        /// <remarks/>
        public string quality {
            get {
                return this.qualityField;
            }
            set {
                this.qualityField = value;
            }
        }
        
        /// <remarks/>
        public string cost {
            get {
                return this.costField;
            }
            set {
                this.costField = value;
            }
        }
        
        /// <remarks/>
        public string distribution {
            get {
                return this.distributionField;
            }
            set {
                this.distributionField = value;
            }
        }
        
        /// <remarks/>
        public string multiple_at_seat {
            get {
                return this.multiple_at_seatField;
            }
            set {
                this.multiple_at_seatField = value;
            }
        }
        
        /// <remarks/>
        public string usb_port {
            get {
                return this.usb_portField;
            }
            set {
                this.usb_portField = value;
            }
        }
        
        /// <remarks/>
        public string exists {
            get {
                return this.existsField;
            }
            set {
                this.existsField = value;
            }
        }
        
        /// <remarks/>
        public string power_outlet {
            get {
                return this.power_outletField;
            }
            set {
                this.power_outletField = value;
            }
        }
        
        /// <remarks/>
        public string chance {
            get {
                return this.chanceField;
            }
            set {
                this.chanceField = value;
            }
        }
        
        /// <remarks/>
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public string updated_at {
            get {
                return this.updated_atField;
            }
            set {
                this.updated_atField = value;
            }
        }
        
        /// <remarks/>
        public References References {
            get {
                return this.referencesField;
            }
            set {
                this.referencesField = value;
            }
        }
    }
}
