namespace webservices.sabre {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AncillaryServicesPartialUpdate.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("AncillaryServicesPartialUpdate.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class AncillaryServicesPartialUpdatePNRB {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("NameAssociationTag", IsNullable=false)]
        public NameAssociationTagPNRB[] NameAssociationList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SegmentAssociationTag", IsNullable=false)]
        public SegmentAssociationTagPNRB[] SegmentAssociationList;
        
        [System.Xml.Serialization.XmlElementAttribute("AaPayOptionalStatus", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("AcsCountUpdate", typeof(AncillaryServiceAcsCountUpdatePNRB))]
        [System.Xml.Serialization.XmlElementAttribute("ActionCodeUpdate", typeof(AncillaryServiceActionCodeUpdatePNRB))]
        [System.Xml.Serialization.XmlElementAttribute("CommercialName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("EMDNumberUpdate", typeof(AncillaryServiceEMDNumberUpdatePNRB))]
        [System.Xml.Serialization.XmlElementAttribute("EMDTypeUpdate", typeof(AncillaryServiceEMDTypeUpdatePNRB))]
        [System.Xml.Serialization.XmlElementAttribute("ETicketNumberUpdate", typeof(AncillaryServiceETicketNumberUpdatePNRB))]
        [System.Xml.Serialization.XmlElementAttribute("FeeGuaranteePartialUpdate", typeof(AncillaryServiceFeeGuaranteePartialUpdatePNRB))]
        [System.Xml.Serialization.XmlElementAttribute("GroupCodeAndRficSubcodeUpdate", typeof(AncillaryServiceGroupCodeAndRficSubcodeUpdatePNRB))]
        [System.Xml.Serialization.XmlElementAttribute("IATAIndicatorPartialUpdate", typeof(AncillaryServiceIATAIndicatorPartialUpdatePNRB))]
        [System.Xml.Serialization.XmlElementAttribute("PassengerTypeCodePartialUpdate", typeof(AncillaryServicePassengerTypeCodePartialUpdatePNRB))]
        [System.Xml.Serialization.XmlElementAttribute("PdcSeatUpdate", typeof(AncillaryServicePdcSeatPartialUpdatePNRB))]
        [System.Xml.Serialization.XmlElementAttribute("PricingAndTaxesPartialUpdate", typeof(PricingAndTaxesPartialUpdateTypePNRB))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseDateUpdate", typeof(AncillaryServicePurchaseDateUpdatePNRB))]
        [System.Xml.Serialization.XmlElementAttribute("RuleSetUpdate", typeof(AncillaryServiceRuleSetPartialUpdatePNRB))]
        [System.Xml.Serialization.XmlElementAttribute("SeatRequestTransactionIDUpdate", typeof(AncillaryServiceSeatRequestTransactionIDUpdatePNRB))]
        [System.Xml.Serialization.XmlElementAttribute("SegmentAdvisoryList", typeof(AncillaryServiceAdvisorySegmentListPNRB))]
        [System.Xml.Serialization.XmlElementAttribute("TaxExemption", typeof(IndicatorType))]
        [System.Xml.Serialization.XmlElementAttribute("VendorCodeUpdate", typeof(AncillaryServiceVendorCodeUpdatePNRB))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType3 ItemElementName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int aePortionId;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aePortionIdSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationTypePNRB op;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
    }
}
