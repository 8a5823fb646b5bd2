namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class SeatAvailabilityRSSeatMapCabinRow
    {
        private SeatMapRowNbrType17 numberField;

        private string[] rowCharacteristicsField;

        private SeatAvailabilityRSSeatMapCabinRowSeat[] seatField;

        /// <remarks/>
        public SeatMapRowNbrType17 Number
        {
            get
            {
                return this.numberField;
            }
            set
            {
                this.numberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Code", IsNullable = false)]
        public string[] RowCharacteristics
        {
            get
            {
                return this.rowCharacteristicsField;
            }
            set
            {
                this.rowCharacteristicsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Seat")]
        public SeatAvailabilityRSSeatMapCabinRowSeat[] Seat
        {
            get
            {
                return this.seatField;
            }
            set
            {
                this.seatField = value;
            }
        }
    }
}
