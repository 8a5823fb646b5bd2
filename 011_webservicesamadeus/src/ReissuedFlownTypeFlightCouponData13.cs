/*
 * Extends the base coupon segment with intermediate stops, a stopover flag and an involuntary
 * code. The serializer writes the inherited members first, then these, on the same
 * FlightCouponData element.
 */
namespace webservices.amadeus
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public class ReissuedFlownTypeFlightCouponData13 : CouponFlightSegmentType13
    {

        /// <summary>
        /// Repeats inline, one IntermediateStop element per entry.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IntermediateStop")]
        public ReissuedFlownTypeFlightCouponDataIntermediateStop13[] IntermediateStop;

        /// <summary>
        /// Emitted only when StopoverIndSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool StopoverInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StopoverIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InvoluntaryIndCode;
    }
}
