namespace SoapWebServices.Telvonia.Ndc
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AirlineCoreRepType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AirlineCoreRepType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = true)]
    [System.Xml.Serialization.XmlInclude(typeof(AirlineMsgPartyCoreType15))]
    [System.Xml.Serialization.XmlInclude(typeof(POA_AirlineParticipantType14))]
    [System.Xml.Serialization.XmlInclude(typeof(OperatingCarrierParticipantType14))]
    [System.Xml.Serialization.XmlInclude(typeof(ORA_AirlineParticipantType14))]
    [System.Xml.Serialization.XmlInclude(typeof(MarketingCarrierParticipantType14))]
    [System.Xml.Serialization.XmlInclude(typeof(POA_AirlineRecipientType14))]
    [System.Xml.Serialization.XmlInclude(typeof(ORA_AirlineRecipientType14))]
    [System.Xml.Serialization.XmlInclude(typeof(OperatingCarrierRecipientType14))]
    [System.Xml.Serialization.XmlInclude(typeof(MarketingCarrierRecipientType14))]
    [System.Xml.Serialization.XmlInclude(typeof(POA_AirlineSenderType14))]
    [System.Xml.Serialization.XmlInclude(typeof(ORA_AirlineSenderType14))]
    [System.Xml.Serialization.XmlInclude(typeof(OperatingCarrierSenderType14))]
    [System.Xml.Serialization.XmlInclude(typeof(MarketingCarrierSenderType14))]
    [System.Xml.Serialization.XmlInclude(typeof(MarketingCarrierType15))]
    public partial class AirlineCoreRepType15 : SupplierCoreRepType25
    {
        private AirlineID15 airlineIDField;

        private string nameField;

        /// <remarks/>
        public AirlineID15 AirlineID
        {
            get
            {
                return this.airlineIDField;
            }
            set
            {
                this.airlineIDField = value;
            }
        }

        /// <remarks/>
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
    }
}
