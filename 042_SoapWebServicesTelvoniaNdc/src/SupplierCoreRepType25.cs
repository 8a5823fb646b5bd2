namespace SoapWebServices.Telvonia.Ndc
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SupplierCoreRepType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SupplierCoreRepType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = true)]
    [System.Xml.Serialization.XmlInclude(typeof(RetailerType14))]
    [System.Xml.Serialization.XmlInclude(typeof(RetailerMsgPartyCoreType14))]
    [System.Xml.Serialization.XmlInclude(typeof(RetailSupplierParticipantType14))]
    [System.Xml.Serialization.XmlInclude(typeof(RetailSupplierRecipientType14))]
    [System.Xml.Serialization.XmlInclude(typeof(RetailSupplierSenderType14))]
    [System.Xml.Serialization.XmlInclude(typeof(AirlineCoreRepType15))]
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
    public partial class SupplierCoreRepType25 : ActorObjectType15
    {
        private SupplierCoreRepTypeOtherID15[] otherIDsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherID", IsNullable = false)]
        public SupplierCoreRepTypeOtherID15[] OtherIDs
        {
            get
            {
                return this.otherIDsField;
            }
            set
            {
                this.otherIDsField = value;
            }
        }
    }
}
