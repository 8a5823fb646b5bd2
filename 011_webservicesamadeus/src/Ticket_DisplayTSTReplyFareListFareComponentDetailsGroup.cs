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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TTSTRR_15_1_1A", AnonymousType=true)]
    public class Ticket_DisplayTSTReplyFareListFareComponentDetailsGroup : IFareComponentDetails {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("itemNumberDetails", IsNullable=false)]
        public Ticket_DisplayTSTReplyFareListFareComponentDetailsGroupItemNumberDetails[] fareComponentID;
        
        public Ticket_DisplayTSTReplyFareListFareComponentDetailsGroupMarketFareComponent marketFareComponent;
        
        public Ticket_DisplayTSTReplyFareListFareComponentDetailsGroupMonetaryInformation monetaryInformation;
        
        public Ticket_DisplayTSTReplyFareListFareComponentDetailsGroupComponentClassInfo componentClassInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("discountDetails", IsNullable=false)]
        public Ticket_DisplayTSTReplyFareListFareComponentDetailsGroupDiscountDetails[] fareQualifiersDetail;
        
        public Ticket_DisplayTSTReplyFareListFareComponentDetailsGroupFareFamilyDetails fareFamilyDetails;
        
        public Ticket_DisplayTSTReplyFareListFareComponentDetailsGroupFareFamilyOwner fareFamilyOwner;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("criteriaDetails", IsNullable=false)]
        public Ticket_DisplayTSTReplyFareListFareComponentDetailsGroupCriteriaDetails[] fareComponentServiceAttributes;
        
        [System.Xml.Serialization.XmlElementAttribute("couponDetailsGroup")]
        public Ticket_DisplayTSTReplyFareListFareComponentDetailsGroupCouponDetailsGroup[] couponDetailsGroup;

        IItemNumberIdentification[] IFareComponentDetails.fareComponentID => fareComponentID?.OfType<IItemNumberIdentification>()?.ToArray();

        IIxteLixoductInformation IFareComponentDetails.marketFareComponent => this.marketFareComponent;

        IMonetaryInformation IFareComponentDetails.monetaryInformation => this.monetaryInformation;

        IPricingOrTicketingSubsequent IFareComponentDetails.componentClassInfo => this.componentClassInfo;

        IFareFamily IFareComponentDetails.fareFamilyDetails => this.fareFamilyDetails;

        IFareFamilyOwner IFareComponentDetails.fareFamilyOwner => this.fareFamilyOwner;

        ICouponDetails[] IFareComponentDetails.couponDetailsGroup => this.couponDetailsGroup?.OfType<ICouponDetails>().ToArray();
    }
}
