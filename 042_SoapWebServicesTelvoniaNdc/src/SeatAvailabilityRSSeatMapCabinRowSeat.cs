namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class SeatAvailabilityRSSeatMapCabinRowSeat
    {
        private string columnField;

        private string seatStatusField;

        private string[] seatCharacteristicsField;

        private string offerItemRefsField;

        private string[] seatDefinitionRefField;

        /// <remarks/>
        public string Column
        {
            get
            {
                return this.columnField;
            }
            set
            {
                this.columnField = value;
            }
        }

        /// <remarks/>
        public string SeatStatus
        {
            get
            {
                return this.seatStatusField;
            }
            set
            {
                this.seatStatusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Code", IsNullable = false)]
        public string[] SeatCharacteristics
        {
            get
            {
                return this.seatCharacteristicsField;
            }
            set
            {
                this.seatCharacteristicsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "IDREFS")]
        public string OfferItemRefs
        {
            get
            {
                return this.offerItemRefsField;
            }
            set
            {
                this.offerItemRefsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SeatDefinitionRef", DataType = "IDREF")]
        public string[] SeatDefinitionRef
        {
            get
            {
                return this.seatDefinitionRefField;
            }
            set
            {
                this.seatDefinitionRefField = value;
            }
        }
    }
}
