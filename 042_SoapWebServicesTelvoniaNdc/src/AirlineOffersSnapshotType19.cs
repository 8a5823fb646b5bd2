namespace SoapWebServices.Telvonia.Ndc {

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="AirlineOffersSnapshotType", Namespace="http://eltatra.com/flx/ServiceListRS")]
[System.Xml.Serialization.XmlRootAttribute("AirlineOffersSnapshotType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
public partial class AirlineOffersSnapshotType19 {
    
    private AirlineOffersSnapshotTypePassengerQuantity19 passengerQuantityField;
    
    private AssociatedPassenger19 associatedPassengerField;
    
    private AirlineOffersSnapshotTypeSubTotal19 subTotalField;
    
    private AirlineOffersSnapshotTypeHighest19 highestField;
    
    private AirlineOffersSnapshotTypeLowest19 lowestField;
    
    private string matchedOfferQuantityField;
    
    private string refsField;
    
    public AirlineOffersSnapshotTypePassengerQuantity19 PassengerQuantity
    {
      get
      {
        return this.passengerQuantityField;
      }
      set
      {
        this.passengerQuantityField = value;
      }
    }
    
    public AssociatedPassenger19 AssociatedPassenger
    {
      get
      {
        return this.associatedPassengerField;
      }
      set
      {
        this.associatedPassengerField = value;
      }
    }
    
    public AirlineOffersSnapshotTypeSubTotal19 SubTotal
    {
      get
      {
        return this.subTotalField;
      }
      set
      {
        this.subTotalField = value;
      }
    }
    
    public AirlineOffersSnapshotTypeHighest19 Highest
    {
      get
      {
        return this.highestField;
      }
      set
      {
        this.highestField = value;
      }
    }
    
    public AirlineOffersSnapshotTypeLowest19 Lowest
    {
      get
      {
        return this.lowestField;
      }
      set
      {
        this.lowestField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
    public string MatchedOfferQuantity
    {
      get
      {
        return this.matchedOfferQuantityField;
      }
      set
      {
        this.matchedOfferQuantityField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
    public string refs
    {
      get
      {
        return this.refsField;
      }
      set
      {
        this.refsField = value;
      }
    }
}
}
