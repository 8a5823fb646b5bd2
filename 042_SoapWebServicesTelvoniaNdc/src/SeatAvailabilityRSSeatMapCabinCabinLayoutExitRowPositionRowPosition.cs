namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class SeatAvailabilityRSSeatMapCabinCabinLayoutExitRowPositionRowPosition
    {
        private SeatAvailabilityRSSeatMapCabinCabinLayoutExitRowPositionRowPositionFirst firstField;

        private SeatAvailabilityRSSeatMapCabinCabinLayoutExitRowPositionRowPositionLast lastField;

        private string positionField;

        /// <remarks/>
        public SeatAvailabilityRSSeatMapCabinCabinLayoutExitRowPositionRowPositionFirst First
        {
            get
            {
                return this.firstField;
            }
            set
            {
                this.firstField = value;
            }
        }

        /// <remarks/>
        public SeatAvailabilityRSSeatMapCabinCabinLayoutExitRowPositionRowPositionLast Last
        {
            get
            {
                return this.lastField;
            }
            set
            {
                this.lastField = value;
            }
        }

        /// <remarks/>
        public string Position
        {
            get
            {
                return this.positionField;
            }
            set
            {
                this.positionField = value;
            }
        }
    }
}
