namespace SoapWebServices.Telvonia.Ndc
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType13))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SupplierCoreRepType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SupplierCoreRepType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class SupplierCoreRepType23 : ActorObjectType13 {
        private SupplierCoreRepTypeOtherID13[] otherIDsField;

        [System.Xml.Serialization.XmlArrayItemAttribute("OtherID", IsNullable=false)]
        public SupplierCoreRepTypeOtherID13[] OtherIDs {
            get {
                return this.otherIDsField;
            }
            set {
                this.otherIDsField = value;
            }
        }
    }
}
