namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DataListType", Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DataListType", Namespace="http://eltatra.com/flx/OfferPriceRQ", IsNullable=true)]
    public partial class DataListType5 {
        
        private BagDisclosureList4 bagDisclosureListField;
        
        private DataListTypeBaggageAllowance4[] baggageAllowanceListField;
        
        private ClassOfServiceList4 classOfServiceListField;

        private ContentSourceList4 contentSourceListField;

        private DataListTypeDescriptionList4 descriptionListField;
        
        private DisclosureList4 disclosureListField;
        
        private FareListFareGroup4[] fareListField;
        
        private ListOfFlightSegmentType4[] flightSegmentListField;
        
        private DataListTypeFlight4[] flightListField;
        
        private OriginDestination4[] originDestinationListField;
        
        private InstructionsList4 instructionsListField;
        
        private MediaList4 mediaListField;
        
        private PenaltyList4 penaltyListField;
        
        private PriceClassList4 priceClassListField;
        
        private ServiceBundleList4 serviceBundleListField;
        
        private ServiceDetailType4[] serviceListField;
        
        private TermsList4 termsListField;
        
        /// <remarks/>
        public BagDisclosureList4 BagDisclosureList {
            get {
                return this.bagDisclosureListField;
            }
            set {
                this.bagDisclosureListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageAllowance", IsNullable=false)]
        public DataListTypeBaggageAllowance4[] BaggageAllowanceList {
            get {
                return this.baggageAllowanceListField;
            }
            set {
                this.baggageAllowanceListField = value;
            }
        }
        
        /// <remarks/>
        public ClassOfServiceList4 ClassOfServiceList {
            get {
                return this.classOfServiceListField;
            }
            set {
                this.classOfServiceListField = value;
            }
        }
        
        /// <remarks/>
        public ContentSourceList4 ContentSourceList {
            get {
                return this.contentSourceListField;
            }
            set {
                this.contentSourceListField = value;
            }
        }
        
        /// <remarks/>
        public DataListTypeDescriptionList4 DescriptionList {
            get {
                return this.descriptionListField;
            }
            set {
                this.descriptionListField = value;
            }
        }
        
        /// <remarks/>
        public DisclosureList4 DisclosureList {
            get {
                return this.disclosureListField;
            }
            set {
                this.disclosureListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FareGroup", IsNullable=false)]
        public FareListFareGroup4[] FareList {
            get {
                return this.fareListField;
            }
            set {
                this.fareListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FlightSegment", IsNullable=false)]
        public ListOfFlightSegmentType4[] FlightSegmentList {
            get {
                return this.flightSegmentListField;
            }
            set {
                this.flightSegmentListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Flight", IsNullable=false)]
        public DataListTypeFlight4[] FlightList {
            get {
                return this.flightListField;
            }
            set {
                this.flightListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OriginDestination", IsNullable=false)]
        public OriginDestination4[] OriginDestinationList {
            get {
                return this.originDestinationListField;
            }
            set {
                this.originDestinationListField = value;
            }
        }
        
        /// <remarks/>
        public InstructionsList4 InstructionsList {
            get {
                return this.instructionsListField;
            }
            set {
                this.instructionsListField = value;
            }
        }
        
        /// <remarks/>
        public MediaList4 MediaList {
            get {
                return this.mediaListField;
            }
            set {
                this.mediaListField = value;
            }
        }
        
        /// <remarks/>
        public PenaltyList4 PenaltyList {
            get {
                return this.penaltyListField;
            }
            set {
                this.penaltyListField = value;
            }
        }
        
        /// <remarks/>
        public PriceClassList4 PriceClassList {
            get {
                return this.priceClassListField;
            }
            set {
                this.priceClassListField = value;
            }
        }
        
        /// <remarks/>
        public ServiceBundleList4 ServiceBundleList {
            get {
                return this.serviceBundleListField;
            }
            set {
                this.serviceBundleListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public ServiceDetailType4[] ServiceList {
            get {
                return this.serviceListField;
            }
            set {
                this.serviceListField = value;
            }
        }
        
        /// <remarks/>
        public TermsList4 TermsList {
            get {
                return this.termsListField;
            }
            set {
                this.termsListField = value;
            }
        }
    }
}
