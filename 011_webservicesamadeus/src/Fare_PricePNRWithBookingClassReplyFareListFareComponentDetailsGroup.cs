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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPCBRR_18_1_1A", AnonymousType=true)]
    public class Fare_PricePNRWithBookingClassReplyFareListFareComponentDetailsGroup : IFareComponentDetails {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("itemNumberDetails", IsNullable=false)]
        public Fare_PricePNRWithBookingClassReplyFareListFareComponentDetailsGroupItemNumberDetails[] fareComponentID;
        
        public Fare_PricePNRWithBookingClassReplyFareListFareComponentDetailsGroupMarketFareComponent marketFareComponent;
        
        public Fare_PricePNRWithBookingClassReplyFareListFareComponentDetailsGroupMonetaryInformation monetaryInformation;
        
        public Fare_PricePNRWithBookingClassReplyFareListFareComponentDetailsGroupComponentClassInfo componentClassInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("discountDetails", IsNullable=false)]
        public Fare_PricePNRWithBookingClassReplyFareListFareComponentDetailsGroupDiscountDetails[] fareQualifiersDetail;
        
        public Fare_PricePNRWithBookingClassReplyFareListFareComponentDetailsGroupFareFamilyDetails fareFamilyDetails;
        
        public Fare_PricePNRWithBookingClassReplyFareListFareComponentDetailsGroupFareFamilyOwner fareFamilyOwner;
        
        [System.Xml.Serialization.XmlElementAttribute("couponDetailsGroup")]
        public Fare_PricePNRWithBookingClassReplyFareListFareComponentDetailsGroupCouponDetailsGroup[] couponDetailsGroup;

        IItemNumberIdentification[] IFareComponentDetails.fareComponentID => fareComponentID?.OfType<IItemNumberIdentification>()?.ToArray();

        IIxteLixoductInformation IFareComponentDetails.marketFareComponent => this.marketFareComponent;

        IMonetaryInformation IFareComponentDetails.monetaryInformation => this.monetaryInformation;

        IPricingOrTicketingSubsequent IFareComponentDetails.componentClassInfo => this.componentClassInfo;

        IFareFamily IFareComponentDetails.fareFamilyDetails => this.fareFamilyDetails;

        IFareFamilyOwner IFareComponentDetails.fareFamilyOwner => this.fareFamilyOwner;

        ICouponDetails[] IFareComponentDetails.couponDetailsGroup => this.couponDetailsGroup?.OfType<ICouponDetails>().ToArray();
    }
}
