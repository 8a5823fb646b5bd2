namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("CouponAgentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class CouponAgentType4
    {

        /// <remarks/>
        public string Type;

        /// <remarks/>
        public CouponAgentTypeID4 ID;
    }
}
