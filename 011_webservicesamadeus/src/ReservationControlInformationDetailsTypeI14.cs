namespace webservices.amadeus
{
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ReservationControlInformationDetailsTypeI", Namespace="http://xml.amadeus.com/TNLRES_00_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ReservationControlInformationDetailsTypeI", Namespace="http://xml.amadeus.com/TNLRES_00_1_1A", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReservationControlInformationDetailsTypeI14 {
        /// <summary>
        /// Code of the marketing company concerned.
        /// </summary>
        public string companyId;

        /// <summary>
        /// Reservation number; e.g. current Amadeus PNR locator within a Retrieval Request message.To implement a progressive search the travel agent can use all the " letters " (18 Alphabet and 10 Numerics). Entry must be 0 &lt; Len &lt; 7.To search for a particular PNR, the travel agent must enter the exact 6 digits record locator.Reserved
        /// </summary>
        public string controlNumber;
    }
}
