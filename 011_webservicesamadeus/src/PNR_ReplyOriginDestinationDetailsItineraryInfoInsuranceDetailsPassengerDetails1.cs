using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace webservices.amadeus {
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRACC_11_3_1A")]
public class PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceDetailsPassengerDetails1 {
    public PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceDetailsPassengerDetailsPassengerAssociation1 passengerAssociation;
    [XmlElement("perPaxProdKnowledge")]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceDetailsPassengerDetailsPerPaxProdKnowledge1[] perPaxProdKnowledge;
    public PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceDetailsPassengerDetailsDateOfBirthInfo1 dateOfBirthInfo;
    [XmlElement("passengerFeatures")]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceDetailsPassengerDetailsPassengerFeatures1[] passengerFeatures;
    public PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceDetailsPassengerDetailsInsureeRemark1 insureeRemark;
    public PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceDetailsPassengerDetailsTravelerDocInfo1 travelerDocInfo;
    public PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceDetailsPassengerDetailsPolicyDetails1 policyDetails;
    public PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceDetailsPassengerDetailsTravelerValueDetails2 travelerValueDetails;
    [XmlElement("premiumPerTariffPerPax")]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceDetailsPassengerDetailsPremiumPerTariffPerPax2[] premiumPerTariffPerPax;
    public PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceDetailsPassengerDetailsPremiumPerpaxInfo1 premiumPerpaxInfo;
    public PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceDetailsPassengerDetailsVoucherNumber1 voucherNumber;
}
}
