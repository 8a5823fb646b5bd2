namespace webservices.amadeus
{
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProductIdentificationDetailsTypeI", Namespace="http://xml.amadeus.com/TNLRES_00_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ProductIdentificationDetailsTypeI", Namespace="http://xml.amadeus.com/TNLRES_00_1_1A", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProductIdentificationDetailsTypeI15 {
        /// <summary>
        /// Flight number.
        /// </summary>
        public string identification;

        /// <summary>
        /// Subtype content: - Operating Airline code (IATA) - IATA tourcode - SQ/WL - equipment type code - complete itinerary - ticketing technical number
        /// </summary>
        public string subtype;
    }
}
