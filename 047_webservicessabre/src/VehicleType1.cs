using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "VehicleType", Namespace = "http://services.sabre.com/res/or/v1_14")]
[XmlRootAttribute("VehicleType", Namespace = "http://services.sabre.com/res/or/v1_14", IsNullable = true)]
public class VehicleType1
{
    /// <remarks/>
    public VehicleTypeChangePolicy1 ChangePolicy;

    /// <remarks/>
    public string ConfirmationNumber;

    /// <remarks/>
    public string DirectConnect;

    /// <remarks/>
    public POSType1 POS;

    /// <remarks/>
    public VehicleTypeVehicleRentalCore1 VehicleRentalCore;

    /// <remarks/>
    public VehicleTypeVehicleVendorAvail1 VehicleVendorAvail;

    /// <remarks/>
    public PricingElementsType1 PricingElements;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string dayOfWeekInd;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string linkCode;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string mergedSegmentInd;
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/res/or/v1_14")]
public class VehicleTypeVehicleRentalCore1
{
    /// <remarks/>
    public VehicleTypeVehicleRentalCoreDropOffLocationDetails1 DropOffLocationDetails;

    /// <remarks/>
    public VehicleTypeVehicleRentalCoreFlightSegment1 FlightSegment;

    /// <remarks/>
    public VehicleTypeVehicleRentalCoreLocationDetails1 LocationDetails;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string pickUpDateTime;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string returnDateTime;
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/res/or/v1_14")]
public class VehicleTypeVehicleRentalCoreDropOffLocationDetails1
{
    /// <remarks/>
    [XmlAttributeAttribute]
    public string locationCode;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string extendedLocationCode;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string locationName;
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/res/or/v1_14")]
public class VehicleTypeVehicleRentalCoreFlightSegmentMarketingAirline1
{
    /// <remarks/>
    [XmlAttributeAttribute]
    public string code;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string flightNumber;
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/res/or/v1_14")]
public class VehicleTypeVehicleRentalCoreLocationDetails1
{
    /// <remarks/>
    public PhoneType2 ContactNumber;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string extendedLocationCode;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string locationCode;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string locationName;
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/res/or/v1_14")]
public class VehicleTypeVehicleVendorAvailVehicleResCoreCollectionDeliveryInfoCollectionInfo1
{
    /// <remarks/>
    public AddressType2 Address;

    /// <remarks/>
    public PhoneType2 ContactNumber;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string siteID;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string siteName;
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/res/or/v1_14")]
public class VehicleTypeVehicleVendorAvailVehicleResCoreCollectionDeliveryInfoDeliveryInfo1
{
    /// <remarks/>
    public AddressType2 Address;

    /// <remarks/>
    public string CollectionFee;

    /// <remarks/>
    public PhoneType2 ContactNumber;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string siteID;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string siteName;
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/res/or/v1_14")]
public class VehicleTypeVehicleVendorAvailVehicleResCoreGuaranteePrepaid1
{
    /// <remarks/>
    [XmlElementAttribute("CancellationRefundAmount")]
    public VehicleTypeVehicleVendorAvailVehicleResCoreGuaranteePrepaidCancellationRefundAmount1[] CancellationRefundAmount;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string amount;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string amountPercentage;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string currencyCode;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string typeOfGuarantee;
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/res/or/v1_14")]
public class VehicleTypeVehicleVendorAvailVehicleResCoreGuaranteePrepaidCancellationRefundAmount1
{
    /// <remarks/>
    [XmlAttributeAttribute]
    public string numDays;

    /// <remarks/>
    [XmlText()]
    public string Value;
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/res/or/v1_14")]
public class VehicleTypeVehicleVendorAvailVehicleResCorePricedEquipment1
{
    /// <remarks/>
    [XmlArrayItemAttribute("SpecialEquipment", IsNullable = false)]
    public string[] SpecialEquipments;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string equipmentType;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string quantity;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string specialEquipmentConfirmed;
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/res/or/v1_14")]
public class VehicleTypeVehicleVendorAvailVehicleResCoreRentalRate2
{
    /// <remarks/>
    public VehicleTypeVehicleVendorAvailVehicleResCoreRentalRateBilling1 Billing;

    /// <remarks/>
    public VehicleTypeVehicleVendorAvailVehicleResCoreRentalRateClient1 Client;

    /// <remarks/>
    public VehicleTypeVehicleVendorAvailVehicleResCoreRentalRateCorporate1 Corporate;

    /// <remarks/>
    public VehicleTypeVehicleVendorAvailVehicleResCoreRentalRateCustLoyalty1 CustLoyalty;

    /// <remarks/>
    [XmlArrayItemAttribute("Text", IsNullable = false)]
    public string[] InvoiceRemarks;

    /// <remarks/>
    public VehicleTypeVehicleVendorAvailVehicleResCoreRentalRateRemarks1 Remarks;

    /// <remarks/>
    public string ReserveUnderName;

    /// <remarks/>
    public VehicleTypeVehicleVendorAvailVehicleResCoreRentalRateServiceInformation1 ServiceInformation;

    /// <remarks/>
    public VehicleTypeVehicleVendorAvailVehicleResCoreRentalRateTourCode1 TourCode;

    /// <remarks/>
    public VehicleTypeVehicleVendorAvailVehicleResCoreRentalRateVehicleTypes1 VehicleTypes;

    /// <remarks/>
    public VehicleTypeVehicleVendorAvailVehicleResCoreRentalRateVoucher1 Voucher;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string changed;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string guaranteedQuoted;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string rateCode;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string stmRatePlan;
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/res/or/v1_14")]
public class VehicleTypeVehicleVendorAvailVehicleResCoreRentalRateBilling1
{
    /// <remarks/>
    [XmlAttributeAttribute]
    public string number;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string reference;
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/res/or/v1_14")]
public class VehicleTypeVehicleVendorAvailVehicleResCoreRentalRateVoucher1
{
    /// <remarks/>
    [XmlAttributeAttribute]
    public string billingNumber;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string format;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string id;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string type;
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/res/or/v1_14")]
public class VehicleTypeVehicleVendorAvailVehicleResCoreCharge2
{
    /// <remarks/>
    [XmlElementAttribute("Amount")]
    public string[] Amount;

    /// <remarks/>
    public VehicleTypeVehicleVendorAvailVehicleResCoreChargeConversionRate1 ConversionRate;

    /// <remarks/>
    [XmlArrayItemAttribute("ApproximateTotalCharge", IsNullable = false)]
    public VehicleTypeVehicleVendorAvailVehicleResCoreChargeApproximateTotalCharge1[] ChargeDetails;

    /// <remarks/>
    public VehicleTypeVehicleVendorAvailVehicleResCoreChargeCommission1 Commission;

    /// <remarks/>
    public VehicleTypeVehicleVendorAvailVehicleResCoreChargeMileage1 Mileage;

    /// <remarks/>
    public VehicleTypeVehicleVendorAvailVehicleResCoreChargeExcessRate1 ExcessRate;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string dropOffCharge;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string typeOfGuarantee;
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/res/or/v1_14")]
public class VehicleTypeVehicleVendorAvailVehicleResCoreChargeConversionRate1
{
    /// <remarks/>
    [XmlAttributeAttribute]
    public decimal value;

    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool valueSpecified;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string currency;
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/res/or/v1_14")]
public class VehicleTypeVehicleVendorAvailVehicleResCoreChargeApproximateTotalCharge1
{
    /// <remarks/>
    [XmlAttributeAttribute]
    public string amount;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string mileageAllowance;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string numDays;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string numHours;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string rateType;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string totalMandatoryCharges;
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/res/or/v1_14")]
public class VehicleTypeVehicleVendorAvailVehicleResCoreChargeCommission1
{
    /// <remarks/>
    [XmlAttributeAttribute]
    public string amount;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string percent;
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/res/or/v1_14")]
public class VehicleTypeVehicleVendorAvailVehicleResCoreChargeMileage1
{
    /// <remarks/>
    [XmlAttributeAttribute]
    public string currencyCode;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string extraMileageCharge;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string unitOfMeasure;
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/res/or/v1_14")]
public class VehicleTypeVehicleVendorAvailVehicleResCoreChargeExcessRate1
{
    /// <remarks/>
    [XmlAttributeAttribute]
    public string amount;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string currencyCode;
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/res/or/v1_14")]
public class VehicleTypeVehicleVendorAvailVendor1
{
    /// <remarks/>
    [XmlAttributeAttribute]
    public string code;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string companyShortName;
}
