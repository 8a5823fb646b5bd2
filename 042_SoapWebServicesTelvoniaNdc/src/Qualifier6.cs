using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
[XmlRoot("Qualifier", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = false)]
public class Qualifier6
{
    private BaggagePricingQualifier6 baggagePricingQualifierField;

    private ExistingOrderQualifier6 existingOrderQualifierField;

    private PaymentCardQualifiers6[] paymentCardQualifiersField;

    private ProgramQualifiers6 programQualifiersField;

    private PromotionQualifiers6 promotionQualifiersField;

    private SeatQualifierAssignment16[] seatQualifierField;

    private ServiceQualifier16 serviceQualifierField;

    private SocialMediaQualifiers6 socialMediaQualifiersField;

    private SpecialFareQualifiers6[] specialFareQualifiersField;

    private SpecialNeedQualifiers6 specialNeedQualifiersField;

    private TripPurposeListType6 tripPurposeQualifierField;

    private bool tripPurposeQualifierFieldSpecified;

    public BaggagePricingQualifier6 BaggagePricingQualifier
    {
        get { return baggagePricingQualifierField; }
        set { baggagePricingQualifierField = value; }
    }

    public ExistingOrderQualifier6 ExistingOrderQualifier
    {
        get { return existingOrderQualifierField; }
        set { existingOrderQualifierField = value; }
    }

    [XmlElement("PaymentCardQualifiers")]
    public PaymentCardQualifiers6[] PaymentCardQualifiers
    {
        get { return paymentCardQualifiersField; }
        set { paymentCardQualifiersField = value; }
    }

    public ProgramQualifiers6 ProgramQualifiers
    {
        get { return programQualifiersField; }
        set { programQualifiersField = value; }
    }

    public PromotionQualifiers6 PromotionQualifiers
    {
        get { return promotionQualifiersField; }
        set { promotionQualifiersField = value; }
    }

    [XmlArrayItem("Assignment", IsNullable = false)]
    public SeatQualifierAssignment16[] SeatQualifier
    {
        get { return seatQualifierField; }
        set { seatQualifierField = value; }
    }

    public ServiceQualifier16 ServiceQualifier
    {
        get { return serviceQualifierField; }
        set { serviceQualifierField = value; }
    }

    public SocialMediaQualifiers6 SocialMediaQualifiers
    {
        get { return socialMediaQualifiersField; }
        set { socialMediaQualifiersField = value; }
    }

    [XmlElement("SpecialFareQualifiers")]
    public SpecialFareQualifiers6[] SpecialFareQualifiers
    {
        get { return specialFareQualifiersField; }
        set { specialFareQualifiersField = value; }
    }

    public SpecialNeedQualifiers6 SpecialNeedQualifiers
    {
        get { return specialNeedQualifiersField; }
        set { specialNeedQualifiersField = value; }
    }

    public TripPurposeListType6 TripPurposeQualifier
    {
        get { return tripPurposeQualifierField; }
        set { tripPurposeQualifierField = value; }
    }

    [XmlIgnore]
    public bool TripPurposeQualifierSpecified
    {
        get { return tripPurposeQualifierFieldSpecified; }
        set { tripPurposeQualifierFieldSpecified = value; }
    }
}
