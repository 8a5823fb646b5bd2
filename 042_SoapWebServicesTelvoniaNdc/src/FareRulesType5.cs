namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FareRulesType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareRulesType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
    public partial class FareRulesType5 : IFareRulesType
    {

        private Penalty5 penaltyField;

        private CorporateFare5 corporateFareField;

        private FareRulesTypeAdvanceStay5 advanceStayField;

        private FareRulesTypeTicketing10 ticketingField;

        private Remarks5 remarksField;

        private string refsField;

        public Penalty5 Penalty
        {
            get
            {
                return this.penaltyField;
            }
            set
            {
                this.penaltyField = value;
            }
        }

        public CorporateFare5 CorporateFare
        {
            get
            {
                return this.corporateFareField;
            }
            set
            {
                this.corporateFareField = value;
            }
        }

        public FareRulesTypeAdvanceStay5 AdvanceStay
        {
            get
            {
                return this.advanceStayField;
            }
            set
            {
                this.advanceStayField = value;
            }
        }

        public FareRulesTypeTicketing10 Ticketing
        {
            get
            {
                return this.ticketingField;
            }
            set
            {
                this.ticketingField = value;
            }
        }

        public Remarks5 Remarks
        {
            get
            {
                return this.remarksField;
            }
            set
            {
                this.remarksField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }

        IFareRulesTypeTicketing IFareRulesType.Ticketing => Ticketing;
    }
}
