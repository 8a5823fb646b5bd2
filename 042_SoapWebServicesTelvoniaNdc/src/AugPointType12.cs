namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AugPointType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AugPointType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    public partial class AugPointType12
    {
        
        private System.Xml.XmlElement anyField;
        
        private object[] itemsField;
        
        private ItemsChoiceType100[] itemsElementNameField;
        
        private string keyField;
        
        private string ownerField;
        
        private string seqField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AliasCVV", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("Amex", typeof(Amex), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("BaggageAllowance", typeof(BaggageAllowance), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("CCApprovalCode", typeof(CCApprovalCode), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("ClassOfService", typeof(ClassOfService), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("Combinability", typeof(Combinability), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("CompanyIndex", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("CurrencyCode", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("CustomParams", typeof(CustomParams), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("Diagnostics", typeof(Diagnostics), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("DiscountDesignator", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("DisplayFareComponentPenalty", typeof(object), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("DisplayFareComponentPrice", typeof(object), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("FareCodePriceIndicator", typeof(FareCodePriceIndicator), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("FareRefKey", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("FeeGroup", typeof(FeeGroup), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("FullCalendarOffer", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("IATA_EasyPay", typeof(IATA_EasyPay), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("IndividualIDs", typeof(IndividualIDs), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyAccrual", typeof(LoyaltyAccrual), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("MediaChannel", typeof(MediaChannel), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("NumberOfSegments", typeof(string), Namespace="http://ndc.eltatra.com/aug", DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("OnTimePerformance", typeof(OnTimePerformance), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("OrderCommission", typeof(OrderCommission), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("OriginalPriceCalendar", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("OtherServiceInformation", typeof(OtherServiceInformation), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("PaymentPlanInfo", typeof(PaymentPlanInfo), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("RUC", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("Redemption", typeof(Redemption), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("ReferenceKey", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("ReferenceNumber", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("ReshopDifferential", typeof(ReshopDifferential), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("SellerFollowUpAction", typeof(SellerFollowUpAction), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("SpecialServiceRequest", typeof(SpecialServiceRequest), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("TIVA", typeof(TIVA), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("TicketingDateTime", typeof(TicketingDateTime), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("TourCode", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("TrackID", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("UATPReportingData", typeof(UATPReportingData), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("UserInput", typeof(UserInput), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("VoucherPin", typeof(VoucherPin), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("Vouchers", typeof(Vouchers), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("WaiverCode", typeof(WaiverCode), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType100[] ItemsElementName
        {
            get
            {
                return this.itemsElementNameField;
            }
            set
            {
                this.itemsElementNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string Key
        {
            get
            {
                return this.keyField;
            }
            set
            {
                this.keyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner
        {
            get
            {
                return this.ownerField;
            }
            set
            {
                this.ownerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Seq
        {
            get
            {
                return this.seqField;
            }
            set
            {
                this.seqField = value;
            }
        }
    }
}
