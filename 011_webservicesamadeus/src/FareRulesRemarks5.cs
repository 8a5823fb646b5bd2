/*
 * Wraps a list of fare-rule remarks as the root FareRulesRemarks element.
 */
#pragma warning disable 1591

namespace webservices.amadeus {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [global::System.Xml.Serialization.XmlRootAttribute("FareRulesRemarks", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable=false)]
    public class FareRulesRemarks5 {
        
        /// <summary>
        /// Written as one FareRulesRemark child per entry, in array order, directly under the root.
        /// With a null array, the root element is written empty.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("FareRulesRemark")]
        public FareRulesRemarksFareRulesRemark5[] FareRulesRemark;
    }
}

#pragma warning restore 1591
