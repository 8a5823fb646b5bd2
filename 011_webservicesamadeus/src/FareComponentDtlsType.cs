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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TIPNRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TIPNRR_18_1_1A", IsNullable=true)]
    public class FareComponentDtlsType : IFareComponentDetails {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("itemNumberDetails", IsNullable=false)]
        public ItemNumberIdentificationType[] fareComponentID;
        
        public IxteLixoductInformationTypeI2 marketFareComponent;
        
        public MonetaryInformationType_199044S monetaryInformation;
        
        public PricingOrTicketingSubsequentType componentClassInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("discountDetails", IsNullable=false)]
        public DiscountPenaltyInformationType2[] fareQualifiersDetail;
        
        public FareFamilyType fareFamilyDetails;
        
        public TransportIdentifierType2 fareFamilyOwner;
        
        [System.Xml.Serialization.XmlElementAttribute("couponDetailsGroup")]
        public CouponDetailsType[] couponDetailsGroup;

        IItemNumberIdentification[] IFareComponentDetails.fareComponentID => fareComponentID?.OfType<IItemNumberIdentification>()?.ToArray();

        IIxteLixoductInformation IFareComponentDetails.marketFareComponent => this.marketFareComponent;

        IMonetaryInformation IFareComponentDetails.monetaryInformation => this.monetaryInformation;

        IPricingOrTicketingSubsequent IFareComponentDetails.componentClassInfo => this.componentClassInfo;

        IFareFamily IFareComponentDetails.fareFamilyDetails => this.fareFamilyDetails;

        IFareFamilyOwner IFareComponentDetails.fareFamilyOwner => this.fareFamilyOwner;

        ICouponDetails[] IFareComponentDetails.couponDetailsGroup => couponDetailsGroup?.OfType<ICouponDetails>().ToArray();
    }
}
