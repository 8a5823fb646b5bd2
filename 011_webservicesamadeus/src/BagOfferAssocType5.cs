namespace webservices.amadeus;

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName="BagOfferAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
public class BagOfferAssocType5 {
    
    public AssociatedPassenger5 AssociatedPassenger;
    
    public ApplicableFlight5 ApplicableFlight;
    
    public OfferDetailAssociation5 OfferDetailAssociation;
    
    public BagDetailAssociation5 BagDetailAssociation;
    
    public AssociatedService5 AssociatedService;
    
    public OtherAssociation5 OtherAssociation;
}
