namespace webservices.sabre
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Seats.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("Seats.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SeatsPNRB
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PreReservedSeat", IsNullable=false)]
        public PreReservedSeatPNRB[] PreReservedSeats;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SeatRequest", IsNullable=false)]
        public SeatRequestPNRB[] SeatSpecialRequests;
    }
}
