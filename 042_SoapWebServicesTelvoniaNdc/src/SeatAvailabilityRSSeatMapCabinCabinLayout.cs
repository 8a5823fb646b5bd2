namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class SeatAvailabilityRSSeatMapCabinCabinLayout
    {
        private SeatAvailabilityRSSeatMapCabinCabinLayoutColumns[] columnsField;

        private SeatAvailabilityRSSeatMapCabinCabinLayoutRows rowsField;

        private SeatAvailabilityRSSeatMapCabinCabinLayoutWingPosition[] wingPositionField;

        private SeatAvailabilityRSSeatMapCabinCabinLayoutExitRowPositionRowPosition[] exitRowPositionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Columns")]
        public SeatAvailabilityRSSeatMapCabinCabinLayoutColumns[] Columns
        {
            get
            {
                return this.columnsField;
            }
            set
            {
                this.columnsField = value;
            }
        }

        /// <remarks/>
        public SeatAvailabilityRSSeatMapCabinCabinLayoutRows Rows
        {
            get
            {
                return this.rowsField;
            }
            set
            {
                this.rowsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WingPosition")]
        public SeatAvailabilityRSSeatMapCabinCabinLayoutWingPosition[] WingPosition
        {
            get
            {
                return this.wingPositionField;
            }
            set
            {
                this.wingPositionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RowPosition", typeof(SeatAvailabilityRSSeatMapCabinCabinLayoutExitRowPositionRowPosition), IsNullable = false)]
        public SeatAvailabilityRSSeatMapCabinCabinLayoutExitRowPositionRowPosition[] ExitRowPosition
        {
            get
            {
                return this.exitRowPositionField;
            }
            set
            {
                this.exitRowPositionField = value;
            }
        }
    }
}
