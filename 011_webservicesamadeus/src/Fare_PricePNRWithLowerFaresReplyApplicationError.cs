namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPLFRR_07_3_1A")]
    public partial class Fare_PricePNRWithLowerFaresReplyApplicationError
    {

        /// <remarks/>
        public Fare_PricePNRWithLowerFaresReplyApplicationErrorErrorOrWarningCodeDetails errorOrWarningCodeDetails;

        /// <remarks/>
        public Fare_PricePNRWithLowerFaresReplyApplicationErrorErrorWarningDescription errorWarningDescription;
    }
}
