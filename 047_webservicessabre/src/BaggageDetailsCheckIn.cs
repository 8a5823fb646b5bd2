namespace webservices.sabre

{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/merch/baggage/v03")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/merch/baggage/v03", IsNullable=true)]
    public class BaggageDetailsCheckIn : BaggageBasicDetails
    {
        
        /// <remarks/>
        public BaggagePreviouslyCheckedIn PreviouslyCheckedInDetails;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string passengerRef;
    }
}
