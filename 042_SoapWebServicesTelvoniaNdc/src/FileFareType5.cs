namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FileFareType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("FileFareType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
    public partial class FileFareType5
    {

        private FileFareTypeFareIndicatorCode5 fareIndicatorCodeField;

        private string refsField;

        private bool cat35NetFareIndField;

        private bool cat35NetFareIndFieldSpecified;

        public FileFareTypeFareIndicatorCode5 FareIndicatorCode
        {
            get
            {
                return this.fareIndicatorCodeField;
            }
            set
            {
                this.fareIndicatorCodeField = value;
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Cat35NetFareInd
        {
            get
            {
                return this.cat35NetFareIndField;
            }
            set
            {
                this.cat35NetFareIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Cat35NetFareIndSpecified
        {
            get
            {
                return this.cat35NetFareIndFieldSpecified;
            }
            set
            {
                this.cat35NetFareIndFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    public partial class FileFareTypeFareIndicatorCode5
    {

        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
