namespace webservices.amadeus {
    using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute("OfferType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public partial class OfferType7 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("OfferRule", IsNullable=false)]
    public OfferTypeOfferRule[] OfferRules;
    
    /// <remarks/>
    public OfferTypeDiscount Discount;
    
    /// <remarks/>
    public OfferTypeFreeUpgrade FreeUpgrade;
    
    /// <remarks/>
    public ParagraphType1 OfferDescription;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("CompatibleOffer", IsNullable=false)]
    public OfferTypeCompatibleOffer[] CompatibleOffers;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Inventory", IsNullable=false)]
    public OfferTypeInventory[] Inventories;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Guest", IsNullable=false)]
    public OfferTypeGuest[] Guests;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string OfferCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RPH;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public long ApplicationOrder;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ApplicationOrderSpecified;
}
}
