namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=false)]
    public partial class SeatAvailabilityRQ {
        
        private string versionField;
        
        private Party16 partyField;
        
        private Document16 documentField;
        
        private SeatAvailabilityRQQuery queryField;
        
        private SeatAvailabilityRQDataLists dataListsField;
        
        /// <remarks/>
        [XmlAttribute()]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        public Party16 Party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }
        
        /// <remarks/>
        public Document16 Document {
            get {
                return this.documentField;
            }
            set {
                this.documentField = value;
            }
        }
        
        /// <remarks/>
        public SeatAvailabilityRQQuery Query {
            get {
                return this.queryField;
            }
            set {
                this.queryField = value;
            }
        }
        
        /// <remarks/>
        public SeatAvailabilityRQDataLists DataLists {
            get {
                return this.dataListsField;
            }
            set {
                this.dataListsField = value;
            }
        }
    }
}
