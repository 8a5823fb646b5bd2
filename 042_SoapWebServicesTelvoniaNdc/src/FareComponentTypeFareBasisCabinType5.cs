namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    public partial class FareComponentTypeFareBasisCabinType5 : IFareComponentTypeFareBasisCabinType
    {

        private string cabinTypeCodeField;

        private string cabinTypeNameField;

        public string CabinTypeCode
        {
            get
            {
                return this.cabinTypeCodeField;
            }
            set
            {
                this.cabinTypeCodeField = value;
            }
        }

        public string CabinTypeName
        {
            get
            {
                return this.cabinTypeNameField;
            }
            set
            {
                this.cabinTypeNameField = value;
            }
        }

        string IFareComponentTypeFareBasisCabinType.CabinTypeCode => CabinTypeCode;

        string IFareComponentTypeFareBasisCabinType.CabinTypeName => CabinTypeName;
    }
}
