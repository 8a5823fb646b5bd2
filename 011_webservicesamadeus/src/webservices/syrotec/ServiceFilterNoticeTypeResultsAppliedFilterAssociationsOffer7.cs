namespace webservices.syrotec
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    public partial class ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOffer7
    {
        public ShopperInfoAssocType7 Shopper;

        public FlightInfoAssocType7 Flight;

        public ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOfferPriceClass7 PriceClass;

        public BagDetailAssocType7 BagDetails;

        public OfferDetailInfoAssocType7 OfferDetails;

        [System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
        public ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOfferOtherAssociation7[] OtherAssociation;
    }
}
