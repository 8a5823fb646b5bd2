namespace webservices.amadeus;

using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public partial class VehicleSegmentCoreType {

	/// <remarks/>
	[System.Xml.Serialization.XmlElementAttribute("ConfID")]
	public VehicleSegmentCoreTypeConfID[] ConfID;

	/// <remarks/>
	public CompanyNameType2 Vendor;

	/// <remarks/>
	public VehicleRentalCoreType VehRentalCore;

	/// <remarks/>
	public VehicleType Vehicle;

	/// <remarks/>
	public VehicleRentalRateType RentalRate;

	/// <remarks/>
	[System.Xml.Serialization.XmlArrayItemAttribute("PricedEquip", IsNullable=false)]
	public VehicleEquipmentPricedType[] PricedEquips;

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Fee", IsNullable=false)]
    public VehicleChargePurposeType[] Fees;

    /// <remarks/>
    public VehicleSegmentCoreTypeTotalCharge TotalCharge;

    /// <remarks/>
    public TPA_Extensions1 TPA_Extensions;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string IndexNumber;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public partial class VehicleSegmentCoreTypeConfID : UniqueID_Type2 {
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Status;
}
