namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferItemTimeLimitSetType", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OfferItemTimeLimitSetType", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = true)]
    public partial class OfferItemTimeLimitSetType13
    {
        private OfferItemTimeLimitSetTypeTimeLimit13[] timeLimitField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TimeLimit")]
        public OfferItemTimeLimitSetTypeTimeLimit13[] TimeLimit
        {
            get
            {
                return this.timeLimitField;
            }
            set
            {
                this.timeLimitField = value;
            }
        }
    }
}
