using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.ComponentModel;
using System.Xml.Serialization;
namespace webservices.amadeus {
using System.Xml.Serialization;
/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(FarePriceDetailType12))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="FarePriceBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("FarePriceBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
public class FarePriceBaseType22 {

    /// <remarks/>
    public FarePriceBaseTypeTotalAmount12 TotalAmount;

    /// <remarks/>
    public CurrencyAmountOptType12 BaseAmount;

    /// <remarks/>
    public FareFiledIn12 FareFiledIn;

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable=false)]
    public FeeSurchargeType22[] Surcharges;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType12))]
    [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType12))]
    public object Item;
}
}
