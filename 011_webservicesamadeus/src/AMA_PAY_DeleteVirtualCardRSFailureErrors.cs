namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/PAY_VirtualCard_v2")]
    public partial class AMA_PAY_DeleteVirtualCardRSFailureErrors
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Errors")]
        public AMA_PAY_DeleteVirtualCardRSFailureErrorsErrors[] Errors;

        /// <remarks/>
        public AMA_PAY_DeleteVirtualCardRSFailureErrorsErrors1 Errors1;

        /// <remarks/>
        public AMA_PAY_DeleteVirtualCardRSFailureErrorsErrors2 Errors2;
    }
}
