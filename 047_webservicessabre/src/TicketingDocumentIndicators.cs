using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace webservices.sabre
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="TicketingDocument.Indicators", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot("TicketingDocument.Indicators", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class TicketingDocumentIndicators {
        
        [XmlAttribute()]
        public string commisionable;
        
        [XmlAttribute()]
        public bool electronic;
        
        [XmlIgnore()]
        public bool electronicSpecified;
        
        [XmlAttribute()]
        public string interlineable;
        
        [XmlAttribute()]
        public string refundable;
        
        [XmlAttribute()]
        public bool retransmit;
        
        [XmlIgnore()]
        public bool retransmitSpecified;
        
        [XmlAttribute()]
        public bool reservarionPurge;
        
        [XmlIgnore()]
        public bool reservarionPurgeSpecified;
        
        [XmlAttribute()]
        public bool selfSale;
        
        [XmlIgnore()]
        public bool selfSaleSpecified;
        
        [XmlAttribute()]
        public bool historical;
        
        [XmlIgnore()]
        public bool historicalSpecified;
        
        [XmlAttribute()]
        public bool reverseVoid;
        
        [XmlIgnore()]
        public bool reverseVoidSpecified;
        
        [XmlAttribute()]
        public bool ASR;
        
        [XmlIgnore()]
        public bool ASRSpecified;
        
        [XmlAttribute()]
        public bool manualAdd;
        
        [XmlIgnore()]
        public bool manualAddSpecified;
        
        [XmlAttribute()]
        public bool manualUpdate;
        
        [XmlIgnore()]
        public bool manualUpdateSpecified;
        
        [XmlAttribute()]
        public bool presentCreditCard;
        
        [XmlIgnore()]
        public bool presentCreditCardSpecified;
        
        [XmlAttribute()]
        public bool netReporting;
        
        [XmlIgnore()]
        public bool netReportingSpecified;
        
        [XmlAttribute()]
        public bool endorsable;
        
        [XmlIgnore()]
        public bool endorsableSpecified;
        
        [XmlAttribute()]
        public bool penaltyRestriction;
        
        [XmlIgnore()]
        public bool penaltyRestrictionSpecified;
        
        [XmlAttribute()]
        public bool exchangeable;
        
        [XmlIgnore()]
        public bool exchangeableSpecified;
        
        [XmlAttribute()]
        public bool refundCalculation;
        
        [XmlIgnore()]
        public bool refundCalculationSpecified;
        
        [XmlAttribute()]
        public bool residentDiscount;
        
        [XmlIgnore()]
        public bool residentDiscountSpecified;
        
        [XmlAttribute()]
        public bool nonInteractive;
        
        [XmlIgnore()]
        public bool nonInteractiveSpecified;
        
        [XmlAttribute()]
        public bool plainPaper;
        
        [XmlIgnore()]
        public bool plainPaperSpecified;
        
        [XmlAttribute()]
        public bool NUC_Suppression;
        
        [XmlIgnore()]
        public bool NUC_SuppressionSpecified;
        
        [XmlAttribute()]
        public bool payLater;
        
        [XmlIgnore()]
        public bool payLaterSpecified;
        
        [XmlAttribute()]
        public NdcOfferType offerType;
        
        [XmlIgnore()]
        public bool offerTypeSpecified;
        
        [XmlAttribute()]
        public commissionMethodType commissionMethod;
        
        [XmlIgnore()]
        public bool commissionMethodSpecified;
        
        [XmlAttribute()]
        public bool createdByTCN;
        
        [XmlIgnore()]
        public bool createdByTCNSpecified;
        
        [XmlAttribute()]
        public bool signatureOnFile;
        
        [XmlIgnore()]
        public bool signatureOnFileSpecified;
        
        [XmlAttribute()]
        public bool isFetchedFromOA;
        
        [XmlIgnore()]
        public bool isFetchedFromOASpecified;
        
        [XmlAttribute()]
        public bool taxBreakdownApplied;
        
        [XmlIgnore()]
        public bool taxBreakdownAppliedSpecified;
    }
}
