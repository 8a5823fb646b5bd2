namespace SoapWebServices.Telvonia.Ndc {
  [System.SerializableAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagOfferAssocType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
  [System.Xml.Serialization.XmlRootAttribute("BagOfferAssocType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
  public class BagOfferAssocType16 {
    
    private AssociatedPassenger16 associatedPassengerField;
    
    private ApplicableFlight16 applicableFlightField;
    
    private OfferDetailAssociation16 offerDetailAssociationField;
    
    private BagDetailAssociation16 bagDetailAssociationField;
    
    private AssociatedService16 associatedServiceField;
    
    private OtherAssociation16 otherAssociationField;
    
    public AssociatedPassenger16 AssociatedPassenger {
      get {
        return this.associatedPassengerField;
      }
      set {
        this.associatedPassengerField = value;
      }
    }
    
    public ApplicableFlight16 ApplicableFlight {
      get {
        return this.applicableFlightField;
      }
      set {
        this.applicableFlightField = value;
      }
    }
    
    public OfferDetailAssociation16 OfferDetailAssociation {
      get {
        return this.offerDetailAssociationField;
      }
      set {
        this.offerDetailAssociationField = value;
      }
    }
    
    public BagDetailAssociation16 BagDetailAssociation {
      get {
        return this.bagDetailAssociationField;
      }
      set {
        this.bagDetailAssociationField = value;
      }
    }
    
    public AssociatedService16 AssociatedService {
      get {
        return this.associatedServiceField;
      }
      set {
        this.associatedServiceField = value;
      }
    }
    
    public OtherAssociation16 OtherAssociation {
      get {
        return this.otherAssociationField;
      }
      set {
        this.otherAssociationField = value;
      }
    }
  }
}
