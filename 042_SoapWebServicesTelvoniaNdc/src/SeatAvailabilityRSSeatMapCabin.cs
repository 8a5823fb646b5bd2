namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class SeatAvailabilityRSSeatMapCabin
    {
        private SeatAvailabilityRSSeatMapCabinCabinType cabinTypeField;

        private SeatAvailabilityRSSeatMapCabinCabinLayout cabinLayoutField;

        private SeatAvailabilityRSSeatMapCabinComponent[] componentField;

        private SeatAvailabilityRSSeatMapCabinRow[] rowField;

        private bool upperDeckIndField;

        private bool upperDeckIndFieldSpecified;

        /// <remarks/>
        public SeatAvailabilityRSSeatMapCabinCabinType CabinType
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

        /// <remarks/>
        public SeatAvailabilityRSSeatMapCabinCabinLayout CabinLayout
        {
            get
            {
                return this.cabinLayoutField;
            }
            set
            {
                this.cabinLayoutField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Component")]
        public SeatAvailabilityRSSeatMapCabinComponent[] Component
        {
            get
            {
                return this.componentField;
            }
            set
            {
                this.componentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Row")]
        public SeatAvailabilityRSSeatMapCabinRow[] Row
        {
            get
            {
                return this.rowField;
            }
            set
            {
                this.rowField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool UpperDeckInd
        {
            get
            {
                return this.upperDeckIndField;
            }
            set
            {
                this.upperDeckIndField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpperDeckIndSpecified
        {
            get
            {
                return this.upperDeckIndFieldSpecified;
            }
            set
            {
                this.upperDeckIndFieldSpecified = value;
            }
        }
    }
}
