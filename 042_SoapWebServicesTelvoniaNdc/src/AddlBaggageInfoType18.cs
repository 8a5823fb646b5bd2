using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

/// <remarks public="true">
/// <para>
/// The <c>AddlBaggageInfoType</c> type defines the basic information of type and fees for baggages.
/// </para>
/// </remarks>
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(TypeName = "AddlBaggageInfoType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
[System.Xml.Serialization.XmlRoot("AddlBaggageInfoType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
public class AddlBaggageInfoType18
{
    private AddlBaggageInfoTypeAllowableBag18[] allowableBagField;
    private AddlBaggageInfoTypeBagCharge18[] bagChargeField;
    private AddlBaggageInfoTypeCarryOnAllowableBag18[] carryOnAllowableBagField;
    private AddlBaggageInfoTypeCarryOnChargeableBag18[] carryOnChargeableBagField;
    private AddlBaggageInfoTypeCarryOnFree18 carryOnFreeField;
    private AddlBaggageInfoTypeCheckedFree18 checkedFreeField;
    private AddlBaggageInfoTypeCheckedChargeableBag18[] checkedChargeableBagField;
    private string maxFreeBagDimField;

    /// <remarks public="true">
    /// <para>
    /// Describes the luggage baggage type.
    /// </para>
    /// </remarks>
    [System.Xml.Serialization.XmlElement("AllowableBag")]
    public AddlBaggageInfoTypeAllowableBag18[] AllowableBag
    {
        get
        {
            return allowableBagField;
        }
        set
        {
            allowableBagField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Specifies the baggage charges per type.
    /// </para>
    /// </remarks>
    [System.Xml.Serialization.XmlElement("BagCharge")]
    public AddlBaggageInfoTypeBagCharge18[] BagCharge
    {
        get
        {
            return bagChargeField;
        }
        set
        {
            bagChargeField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Describes the carry on allowable baggage type.
    /// </para>
    /// </remarks>
    [System.Xml.Serialization.XmlElement("CarryOnAllowableBag")]
    public AddlBaggageInfoTypeCarryOnAllowableBag18[] CarryOnAllowableBag
    {
        get
        {
            return carryOnAllowableBagField;
        }
        set
        {
            carryOnAllowableBagField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Describes the carry on chargeable baggage type.
    /// </para>
    /// </remarks>
    [System.Xml.Serialization.XmlElement("CarryOnChargeableBag")]
    public AddlBaggageInfoTypeCarryOnChargeableBag18[] CarryOnChargeableBag
    {
        get
        {
            return carryOnChargeableBagField;
        }
        set
        {
            carryOnChargeableBagField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Specifies that the carry on is free.
    /// </para>
    /// </remarks>
    public AddlBaggageInfoTypeCarryOnFree18 CarryOnFree
    {
        get
        {
            return carryOnFreeField;
        }
        set
        {
            carryOnFreeField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Specifies that the checked baggage is free.
    /// </para>
    /// </remarks>
    public AddlBaggageInfoTypeCheckedFree18 CheckedFree
    {
        get
        {
            return checkedFreeField;
        }
        set
        {
            checkedFreeField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Describes the chargeable checked baggage type.
    /// </para>
    /// </remarks>
    [System.Xml.Serialization.XmlElement("CheckedChargeableBag")]
    public AddlBaggageInfoTypeCheckedChargeableBag18[] CheckedChargeableBag
    {
        get
        {
            return checkedChargeableBagField;
        }
        set
        {
            checkedChargeableBagField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Specifies the maximum dimensions of the bag that would be accepted for "Free" baggage through the checking process.
    /// </para>
    /// </remarks>
    [System.Xml.Serialization.XmlAttribute]
    public string MaxFreeBagDim
    {
        get
        {
            return maxFreeBagDimField;
        }
        set
        {
            maxFreeBagDimField = value;
        }
    }
}
