using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc21;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
public class OrderItemDeletionOfferItemType
{
    [System.Xml.Serialization.XmlElementAttribute("ExistingOrderItem")]
    public ExistingOrderItemType[] ExistingOrderItem;

    public bool MandatoryInd;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MandatoryIndSpecified;

    public bool ModificationProhibitedInd;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ModificationProhibitedIndSpecified;

    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string OfferItemID;

    [System.Xml.Serialization.XmlElementAttribute("PenaltyRefID", DataType="token")]
    public string[] PenaltyRefID;

    public PriceDifferentialType PriceDifferential;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
public class NameChangeOfferItemType
{
    [System.Xml.Serialization.XmlElementAttribute("CancelRestrictions")]
    public CancelRestrictionsType[] CancelRestrictions;

    [System.Xml.Serialization.XmlElementAttribute("ChangeRestrictions")]
    public ChangeRestrictionsType[] ChangeRestrictions;

    [System.Xml.Serialization.XmlElementAttribute("FareDetail")]
    public FareDetailType[] FareDetail;

    public bool MandatoryInd;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MandatoryIndSpecified;

    public bool ModificationProhibitedInd;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ModificationProhibitedIndSpecified;

    [System.Xml.Serialization.XmlElementAttribute("NameChangeService")]
    public NameChangeServiceType[] NameChangeService;

    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string OfferItemID;

    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string OwnerCode;

    public PaxNameChangeType PaxNameChange;

    [System.Xml.Serialization.XmlElementAttribute("PenaltyRefID", DataType="token")]
    public string[] PenaltyRefID;

    public PriceType Price;

    public System.DateTime PriceGuaranteeTimeLimitDateTime;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PriceGuaranteeTimeLimitDateTimeSpecified;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
public class NameChangeServiceType
{
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string PaxRefID;

    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string ServiceDefinitionRefID;

    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string ServiceID;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
public class PaxNameChangeType
{
    [System.Xml.Serialization.XmlElementAttribute("GivenName", DataType="token")]
    public string[] GivenName;

    [System.Xml.Serialization.XmlElementAttribute("MiddleName", DataType="token")]
    public string[] MiddleName;

    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string PaxRefID;

    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string SuffixName;

    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string Surname;

    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string TitleName;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
public class ChangeGroupType
{
    [System.Xml.Serialization.XmlElementAttribute("ChangeOperationGroup")]
    public ChangeOperationGroupType[] ChangeOperationGroup;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
public class ChangeOperationGroupType
{
    [System.Xml.Serialization.XmlElementAttribute("ChangeOperation")]
    public ChangeOperationType[] ChangeOperation;

    [System.Xml.Serialization.XmlElementAttribute("DistibutionChain")]
    public DistributionChainLinkType[] DistibutionChain;

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string OrderVersionNumber;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
public class ChangeOperationType
{
    public System.DateTime ChangeDateTime;

    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string ChangeTypeCode;

    public ChangeDetailsType New;

    public ChangeDetailsType Old;

    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string ReasonCode;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
public class ChangeOrderChoiceType
{
    [System.Xml.Serialization.XmlElementAttribute("AcceptCancelledOffer", typeof(AcceptCancelOfferType))]
    [System.Xml.Serialization.XmlElementAttribute("AcceptChange", typeof(SelectedOrderItemType))]
    [System.Xml.Serialization.XmlElementAttribute("AcceptOrderItemList", typeof(AcceptOrderItemListType))]
    [System.Xml.Serialization.XmlElementAttribute("AcceptRepricedOrder", typeof(AcceptRepricedOrderType))]
    [System.Xml.Serialization.XmlElementAttribute("AcceptSelectedQuotedOfferList", typeof(AcceptSelectedQuotedOfferListType))]
    [System.Xml.Serialization.XmlElementAttribute("CancelUnpaidOrder", typeof(CancelUnpaidOrderType))]
    [System.Xml.Serialization.XmlElementAttribute("UpdatePax", typeof(OrderChangeUpdatePaxType))]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
    public object Item;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemChoiceType3 ItemElementName;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
public class SelectedOrderItemType
{
    [System.Xml.Serialization.XmlElementAttribute("OrderItemRefID", DataType="token")]
    public string[] OrderItemRefID;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
public class OrderChangeUpdatePaxType
{
    public PaxRefType Current;

    public PaxRefType New;

    public PaxSharingPrefType PaxSharingPref;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
public class PaxRefType
{
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string PaxRefID;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
public class PaxSharingPrefType
{
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string PaxRefID;

    public bool SharingInd;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SharingIndSpecified;

    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string SharingPartyID;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
public class ClearanceRoleChoiceType
{
    [System.Xml.Serialization.XmlElementAttribute("ClearancePayeeData", typeof(ClearancePayeeDataType))]
    [System.Xml.Serialization.XmlElementAttribute("ClearancePayerData", typeof(ClearancePayerDataType))]
    public object Item;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
public class ContactInfoListType
{
    [System.Xml.Serialization.XmlElementAttribute("ContactInfo")]
    public ContactInfoType[] ContactInfo;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
public class CreateOrderType
{
    [System.Xml.Serialization.XmlElementAttribute("AcceptOrderItemList", typeof(AcceptOrderItemListType))]
    [System.Xml.Serialization.XmlElementAttribute("AcceptSelectedQuotedOfferList", typeof(AcceptSelectedQuotedOfferListType))]
    public object Item;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
public class DatedMarketingSegmentListType
{
    [System.Xml.Serialization.XmlElementAttribute("DatedMarketingSegment")]
    public DatedMarketingSegmentType[] DatedMarketingSegment;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
public class DatedOperatingLegListType
{
    [System.Xml.Serialization.XmlElementAttribute("DatedOperatingLeg")]
    public DatedOperatingLegType[] DatedOperatingLeg;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
public class DatedOperatingSegmentListType
{
    [System.Xml.Serialization.XmlElementAttribute("DatedOperatingSegment")]
    public DatedOperatingSegmentType[] DatedOperatingSegment;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
public class DateRangeType
{
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime EffectiveDate;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EffectiveDateSpecified;

    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime ExpirationDate;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ExpirationDateSpecified;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
public class DateTimeRangeType
{
    public System.DateTime FromDateTime;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FromDateTimeSpecified;

    public System.DateTime ToDateTime;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ToDateTimeSpecified;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
public class DeliveredOrderItemType
{
    [System.Xml.Serialization.XmlElementAttribute("CancelRestrictions")]
    public CancelRestrictionsType[] CancelRestrictions;

    [System.Xml.Serialization.XmlElementAttribute("ChangeRestrictions")]
    public ChangeRestrictionsType[] ChangeRestrictions;

    [System.Xml.Serialization.XmlElementAttribute("Commission")]
    public CommissionType[] Commission;

    public System.DateTime CreationDateTime;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CreationDateTimeSpecified;

    public AmountType GrandTotalAmount;

    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string OrderItemID;

    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string OrderItemTypeCode;

    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string OwnerCode;

    [System.Xml.Serialization.XmlElementAttribute("PenaltyRefID", DataType="token")]
    public string[] PenaltyRefID;

    public PriceType Price;

    public bool ReusableInd;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ReusableIndSpecified;

    [System.Xml.Serialization.XmlElementAttribute("Service")]
    public DeliveredServiceType[] Service;

    [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
    public string WebAddressURI;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
public class DeliveredServiceType
{
    public BagType Bag;

    [System.Xml.Serialization.XmlElementAttribute("BookingRef")]
    public BookingRefType[] BookingRef;

    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string DeliveryCode;

    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string DeliveryMilestoneCode;

    public DeliveryProviderType DeliveryProvider;

    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string DeliveryStatusCode;

    public string DeliveryStatusDescText;

    public string DescText;

    public System.DateTime ExpirationDateTime;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ExpirationDateTimeSpecified;

    public OrderServiceAssociationType OrderServiceAssociation;

    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string PaxRefID;

    public CarrierType ResponsibleAirline;

    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string ServiceID;

    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string ServiceRefID;

    public SettlementInfoType SettlementInfo;

    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string StatusCode;

    public bool UnchangedInd;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool UnchangedIndSpecified;

    public CarrierType ValidatingCarrier;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
public class DeliveryProviderType
{
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string ID;

    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string Name;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
public class DeliveredOrderType
{
    [System.Xml.Serialization.XmlElementAttribute("Commission")]
    public CommissionType[] Commission;

    public System.DateTime CreationDateTime;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CreationDateTimeSpecified;

    public System.DateTime LastModifiedDateTime;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LastModifiedDateTimeSpecified;

    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string OrderID;

    [System.Xml.Serialization.XmlElementAttribute("OrderItem")]
    public DeliveredOrderItemType[] OrderItem;

    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string OwnerCode;

    public PriceType TotalPrice;

    [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
    public string WebAddressURI;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
public class DepFilterCriteriaType
{
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime DepDate;

    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string StationCode;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
public class DepType
{
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime DepDate;

    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string StationCode;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
public class DirectionalIndType
{
    public string DirectionalIndText;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
public class DisclosureListType
{
    [System.Xml.Serialization.XmlElementAttribute("Disclosure")]
    public DisclosureType[] Disclosure;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
public class DistributionChainType
{
    [System.Xml.Serialization.XmlElementAttribute("DistributionChainLink")]
    public DistributionChainLinkType[] DistributionChainLink;
}
