namespace webservices.amadeus
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_10_1_1A")]
    public class PNR_ReplyDataElementsMasterDataElementsIndivNewFopFopIndicators {
        
        [System.Xml.Serialization.XmlElementAttribute("fopCanBeReplaced")]
        public string[]? fopCanBeReplaced;
        
        public string? fopCanReplace;
        
        [System.Xml.Serialization.XmlElementAttribute("nonRefundableFop")]
        public string[]? nonRefundableFop;
        
        public string? nonRefundableFopAmount;
        
        public string? roundingFop;
        
        public string? roundingFop2;
        
        public string? fopHasAgt;
        
        public string? fopForTodAtCounter;
        
        public string? fopForTodAtQuickMachine;
        
        public string? autoApprovalCode;
        
        public string? manualApprovalCode;
        
        public string? bypassCreditCardAproval;
        
        public string? extendedPayment;
        
        public string? nonCombinableFop;
        
        public string? foCheck;
        
        public string? netRemitValidation1;
        
        public string? mandatoryAmount;
        
        public string? airplusDescriptiveBilling;
        
        public string? netRemitValidation2;
        
        public string? netRemitValidation3;
        
        public string? fopAllowedForNego;
        
        public string? psaCoveredByFd;
        
        public string? customerApplicationFop1;
        
        public string? mandatoryFt;
        
        public string? customerApplicationFop;
        
        public string? tstIndicator;
        
        public string? orderNumber;
        
        public string? freeflowTextInFop;
        
        public string? bypassCreditCardValidation;
        
        public string? customerFileRefDataForBsp;
        
        public string? freeFlowCardHolderText;
        
        public string? printAndReportCreditCardPrefix;
        
        public string? printAmountInAllCases;
        
        public string? customerFileRefDataForPrinting;
        
        public string? restrictAgtAndMsFop;
        
        public string? ccSecurityVerificationCode1;
        
        public string? ccSecurityVerificationCode2;
        
        public string? telephoneSaleOrSwipe;
        
        public string? checkTstNfElementAmount;
        
        public string? reportFreeflowInhibitPrint;
        
        public string? baCreditAcountValidation;
        
        public string? baBacchusDealValidation;
        
        public string? baBudgetAcountValidation1;
        
        public string? baBudgetAcountValidation2;
        
        public string? abBillingElementPresenceCheck;
        
        public string? iataNumberWithCheckDigit;
        
        public string? baTempCreditAccount;
        
        public string? baReporAndPrinttFreeflowFop;
        
        public string? baReportFreeflowFop;
        
        public string? baIataNumBlacklistValidation;
        
        public string? varigFopRnVn;
        
        public string? varigFopRaRc;
        
        public string? varigFopCreditCardPrefixCheck1;
        
        public string? varigFopCreditCardPrefixCheck2;
        
        public string? directLinkCrediCard;
        
        public string? qfNonAuthorisedFop;
        
        public string? qfMcoFop1;
        
        public string? qfMcoFop2;
        
        public string? qfMcoFop3;
        
        public string? qfMcoFop4;
        
        public string? qfMcoFop5;
        
        public string? supressCCAuthForPtaEot;
        
        public string? internetCreditCard;
        
        public string? creditCardVerificationCode1;
        
        public string? creditCardVerificationCode2;
        
        public string? creditCardVerificationCode3;
        
        public string? attributeRecordFop;
        
        public string? ctsAtoCtoFopForReportPrint1;
        
        public string? ctsAtoCtoFopForReportPrint2;
        
        public string? ctsAtoCtoFopForReportPrint3;
        
        public string? ctsAtoCtoFopForReportPrint4;
        
        public string? ctsAtoCtoFopForReportPrint5;
        
        public string? sataFop;
        
        public string? activateAuditCouponPrint;
        
        public string? illegibleCCV2;
        
        public string? missingCCV2;
        
        public string? reportFpac;
        
        public string? ctsCCApprovalVerification;
        
        public string? ccSecurityIdResultCodes;
        
        public string? debitCardPresent;
        
        public string? autoGenOrReplicationOfCCData;
        
        public string? ccAutoAprovalCode;
        
        public string? ccManualAprovalCode;
        
        public string? insBankAccountNumber;
        
        public string? insBankCode;
        
        public string? insBankAccountHolderName;
        
        public string? standardCreditCard;
        
        public string? explicitCurrency;
        
        public string? nilAmount;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_10_1_1A")]
    public class PNR_ReplyDataElementsMasterDataElementsIndivTotalPrice {
        
        public PNR_ReplyDataElementsMasterDataElementsIndivTotalPriceProviderCode? providerCode;
        
        public PNR_ReplyDataElementsMasterDataElementsIndivTotalPriceExternalRef? externalRef;
        
        public PNR_ReplyDataElementsMasterDataElementsIndivTotalPriceMethodOfDelivery? methodOfDelivery;
        
        public PNR_ReplyDataElementsMasterDataElementsIndivTotalPriceMainPrice? mainPrice;
        
        [System.Xml.Serialization.XmlElementAttribute("otherPrices")]
        public PNR_ReplyDataElementsMasterDataElementsIndivTotalPriceOtherPrices[]? otherPrices;
        
        public PNR_ReplyDataElementsMasterDataElementsIndivTotalPriceProductDescription? productDescription;
        
        [System.Xml.Serialization.XmlElementAttribute("additionnalChargeInformation")]
        public PNR_ReplyDataElementsMasterDataElementsIndivTotalPriceAdditionnalChargeInformation[]? additionnalChargeInformation;
        
        public PNR_ReplyDataElementsMasterDataElementsIndivTotalPriceRateCodeInformation? rateCodeInformation;
        
        public PNR_ReplyDataElementsMasterDataElementsIndivTotalPriceOptionalBooking? optionalBooking;
    }
}
