/*
 * Maps the booking instructions for a service: repeated SSR codes, repeated ZENBEVIAText lines, a
 * method, an upgrade method, repeated free text and an equipment value.
 */
#pragma warning disable 1591

namespace webservices.amadeus {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    public class ServiceCoreTypeBookingInstructions5 {
        
        /// <summary>
        /// Each string in the array becomes its own SSRCode element. ZENBEVIAText and Text use the
        /// same repeated, unwrapped layout.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("SSRCode")]
        public string[] SSRCode;
        
        [global::System.Xml.Serialization.XmlElementAttribute("ZENBEVIAText")]
        public string[] ZENBEVIAText;
        
        public string Method;
        
        public ServiceCoreTypeBookingInstructionsUpgradeMethod5 UpgradeMethod;
        
        [global::System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        public string Equipment;
    }
}

#pragma warning restore 1591
