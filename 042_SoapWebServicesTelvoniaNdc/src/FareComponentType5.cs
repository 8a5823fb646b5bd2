namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FareComponentType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareComponentType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
    public partial class FareComponentType5 : IFareComponentType
    {

        private FareComponentTypeParameters5 parametersField;

        private FarePriceDetailType5 priceField;

        private FareComponentTypeFareBasis5 fareBasisField;

        private TicketDesig5 ticketDesigField;

        private FareRules5 fareRulesField;

        private string priceClassRefField;

        private FareComponentTypeSegmentRefs5 segmentRefsField;

        public FareComponentTypeParameters5 Parameters
        {
            get
            {
                return this.parametersField;
            }
            set
            {
                this.parametersField = value;
            }
        }

        public FarePriceDetailType5 Price
        {
            get
            {
                return this.priceField;
            }
            set
            {
                this.priceField = value;
            }
        }

        public FareComponentTypeFareBasis5 FareBasis
        {
            get
            {
                return this.fareBasisField;
            }
            set
            {
                this.fareBasisField = value;
            }
        }

        public TicketDesig5 TicketDesig
        {
            get
            {
                return this.ticketDesigField;
            }
            set
            {
                this.ticketDesigField = value;
            }
        }

        public FareRules5 FareRules
        {
            get
            {
                return this.fareRulesField;
            }
            set
            {
                this.fareRulesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "IDREF")]
        public string PriceClassRef
        {
            get
            {
                return this.priceClassRefField;
            }
            set
            {
                this.priceClassRefField = value;
            }
        }

        public FareComponentTypeSegmentRefs5 SegmentRefs
        {
            get
            {
                return this.segmentRefsField;
            }
            set
            {
                this.segmentRefsField = value;
            }
        }

        IFareComponentTypeFareBasis IFareComponentType.FareBasis => FareBasis;

        IFareComponentTypeParameters IFareComponentType.Parameters => Parameters;

        IFarePriceDetailType IFareComponentType.Price => Price;

        IFareComponentTypeSegmentRefs IFareComponentType.SegmentRefs => SegmentRefs;

        IFareRulesType IFareComponentType.FareRules => this.FareRules;

        ITicketDesignatorType IFareComponentType.TicketDesig => this.TicketDesig;
    }
}
