namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    public partial class FareComponentTypeFareBasis5 : IFareComponentTypeFareBasis
    {

        private FareBasisCode5 fareBasisCodeField;

        private FareRulesRemarksFareRulesRemark5[] fareRulesRemarksField;

        private string fareBasisCityPairField;

        private string rBDField;

        private FareComponentTypeFareBasisCabinType5 cabinTypeField;

        public FareBasisCode5 FareBasisCode
        {
            get
            {
                return this.fareBasisCodeField;
            }
            set
            {
                this.fareBasisCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("FareRulesRemark", IsNullable = false)]
        public FareRulesRemarksFareRulesRemark5[] FareRulesRemarks
        {
            get
            {
                return this.fareRulesRemarksField;
            }
            set
            {
                this.fareRulesRemarksField = value;
            }
        }

        public string FareBasisCityPair
        {
            get
            {
                return this.fareBasisCityPairField;
            }
            set
            {
                this.fareBasisCityPairField = value;
            }
        }

        public string RBD
        {
            get
            {
                return this.rBDField;
            }
            set
            {
                this.rBDField = value;
            }
        }

        public FareComponentTypeFareBasisCabinType5 CabinType
        {
            get
            {
                return this.cabinTypeField;
            }
            set
            {
                this.cabinTypeField = value;
            }
        }

        IFareComponentTypeFareBasisCabinType IFareComponentTypeFareBasis.CabinType => this.CabinType;

        IFareBasisCodeType IFareComponentTypeFareBasis.FareBasisCode => this.FareBasisCode;
    }
}
