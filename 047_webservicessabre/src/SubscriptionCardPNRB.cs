namespace webservices.sabre
{
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SubscriptionCard.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("SubscriptionCard.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class SubscriptionCardPNRB
    {

        public SubscriptionCardPNRBNameAssociation NameAssociation;

        public string SubscriptionCardNumber;

        public string SubscriptionCardAirline;

        public string FrequentFlyerNumber;

        public bool RejectedCard;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RejectedCardSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DateValidFrom;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateValidFromSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DateValidTo;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateValidToSpecified;

        [System.Xml.Serialization.XmlArrayItemAttribute("SubscriptionCardSegment", IsNullable = false)]
        public SubscriptionCardSegmentPNRB[] SubscriptionCardSegments;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    public class SubscriptionCardPNRBNameAssociation
    {

        public string AssociatedName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SubscriptionCardSegment.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("SubscriptionCardSegment.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class SubscriptionCardSegmentPNRB
    {

        public bool ValidSegmentAssociation;

        public ShortSegmentAssociationTagPNRB Segment;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string AssociatedItinerarySegment;

        public string SubscriptionOrDiscountCode;

        public string PassengerTypeCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ShortSegmentAssociationTag.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("ShortSegmentAssociationTag.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class ShortSegmentAssociationTagPNRB
    {

        public string CarrierCode;

        public string FlightNumber;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DepartureDate;

        public string BoardPoint;

        public string OffPoint;

        public string ClassOfService;
    }
}
