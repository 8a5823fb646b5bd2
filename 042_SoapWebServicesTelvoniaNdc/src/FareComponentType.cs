namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareComponentType", Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class FareComponentType : IFareComponentType {
        
        private FareComponentTypeFareBasis fareBasisField;
        
        private FareRules fareRulesField;
        
        private FareComponentTypeParameters parametersField;
        
        private FarePriceDetailType priceField;
        
        private string priceClassRefField;
        
        private FareComponentTypeSegmentRefs segmentRefsField;
        
        private TicketDesig ticketDesigField;
        
        /// <remarks/>
        public FareComponentTypeFareBasis FareBasis {
            get {
                return this.fareBasisField;
            }
            set {
                this.fareBasisField = value;
            }
        }
        
        /// <remarks/>
        public FareRules FareRules {
            get {
                return this.fareRulesField;
            }
            set {
                this.fareRulesField = value;
            }
        }
        
        /// <remarks/>
        public FareComponentTypeParameters Parameters {
            get {
                return this.parametersField;
            }
            set {
                this.parametersField = value;
            }
        }
        
        /// <remarks/>
        public FarePriceDetailType Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string PriceClassRef {
            get {
                return this.priceClassRefField;
            }
            set {
                this.priceClassRefField = value;
            }
        }
        
        /// <remarks/>
        public FareComponentTypeSegmentRefs SegmentRefs {
            get {
                return this.segmentRefsField;
            }
            set {
                this.segmentRefsField = value;
            }
        }
        
        /// <remarks/>
        public TicketDesig TicketDesig {
            get {
                return this.ticketDesigField;
            }
            set {
                this.ticketDesigField = value;
            }
        }

        IFareComponentTypeFareBasis IFareComponentType.FareBasis => this.FareBasis;

        IFareRulesType IFareComponentType.FareRules => this.FareRules;

        IFareComponentTypeParameters IFareComponentType.Parameters => this.Parameters;

        IFarePriceDetailType IFareComponentType.Price => this.Price;

        IFareComponentTypeSegmentRefs IFareComponentType.SegmentRefs => this.SegmentRefs;

        ITicketDesignatorType IFareComponentType.TicketDesig => this.TicketDesig;
    }
}
