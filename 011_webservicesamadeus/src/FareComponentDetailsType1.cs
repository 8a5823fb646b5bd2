namespace webservices.amadeus {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Linq;
    using System.ComponentModel;



    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A", TypeName="FareComponentDetailsType")]
    [System.Xml.Serialization.XmlRootAttribute("FareComponentDetailsType", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable=true)]
    public class FareComponentDetailsType1 : IFareComponentDetails {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("itemNumberDetails", IsNullable=false)]
        public ItemNumberIdentificationType6[] fareComponentID;
        
        public IxteLixoductInformationTypeI6 marketFareComponent;
        
        public MonetaryInformationType_198908S monetaryInformation;
        
        public PricingOrTicketingSubsequentType2 componentClassInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("discountDetails", IsNullable=false)]
        public DiscountPenaltyInformationType6[] fareQualifiersDetail;
        
        public FareFamilyType6 fareFamilyDetails;
        
        public TransportIdentifierType7 fareFamilyOwner;
        
        [System.Xml.Serialization.XmlElementAttribute("couponDetailsGroup")]
        public CouponDetailsType2[] couponDetailsGroup;

        IItemNumberIdentification[] IFareComponentDetails.fareComponentID => fareComponentID?.OfType<IItemNumberIdentification>()?.ToArray();

        IIxteLixoductInformation IFareComponentDetails.marketFareComponent => this.marketFareComponent;

        IMonetaryInformation IFareComponentDetails.monetaryInformation => this.monetaryInformation;

        IPricingOrTicketingSubsequent IFareComponentDetails.componentClassInfo => this.componentClassInfo;

        IFareFamily IFareComponentDetails.fareFamilyDetails => this.fareFamilyDetails;

        IFareFamilyOwner IFareComponentDetails.fareFamilyOwner => this.fareFamilyOwner;

        ICouponDetails[] IFareComponentDetails.couponDetailsGroup => couponDetailsGroup?.OfType<ICouponDetails>().ToArray();
    }
}
