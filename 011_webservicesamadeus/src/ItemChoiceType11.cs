using System;
using System.Xml;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType11 {
        
        Aggregator,
        
        Corporation,
        
        EnabledSystem,
        
        MarketingCarrier,
        
        ORA,
        
        OperatingCarrier,
        
        POA,
        
        RetailPartner,
        
        TravelAgency,
        // the names below are used by callers in this tree
        TravelAgencyID = 9,
    }
}
