namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TFOPCR_19_2_1A")]
    public partial class FOP_CreateFormOfPaymentReplyTransmissionErrorErrorOrWarningCodeDetails
    {
        /// <remarks/>
        public FOP_CreateFormOfPaymentReplyTransmissionErrorErrorOrWarningCodeDetailsErrorDetails errorDetails;
    }
}
