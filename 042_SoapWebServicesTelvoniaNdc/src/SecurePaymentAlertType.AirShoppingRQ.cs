namespace SoapWebServices.Telvonia.Ndc;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
public class SecurePaymentAlertType: TrxProcessObjectBaseType {
    
    private SecurePaymentAlertTypePayerAuth payerAuthField;
    
    private SecurePaymentAlertTypeTransactionType transactionTypeField;
    
    private SecurePaymentAlertTypeEnrollmentStatus enrollmentStatusField;
    
    private SecurePaymentAlertTypeAirline airlineField;
    
    private SecurePaymentAlertTypeReference referenceField;
    
    private SecurePaymentAlertTypeURLs uRLsField;
    
    private SecurePaymentAlertTypeDetails detailsField;
    
    private SecurePaymentAlertTypeProcessingInfo[] processingInfosField;
    
    /// <remarks/>
    public SecurePaymentAlertTypePayerAuth PayerAuth {
        get {
            return this.payerAuthField;
        }
        set {
            this.payerAuthField = value;
        }
    }
    
    /// <remarks/>
    public SecurePaymentAlertTypeTransactionType TransactionType {
        get {
            return this.transactionTypeField;
        }
        set {
            this.transactionTypeField = value;
        }
    }
    
    /// <remarks/>
    public SecurePaymentAlertTypeEnrollmentStatus EnrollmentStatus {
        get {
            return this.enrollmentStatusField;
        }
        set {
            this.enrollmentStatusField = value;
        }
    }
    
    /// <remarks/>
    public SecurePaymentAlertTypeAirline Airline {
        get {
            return this.airlineField;
        }
        set {
            this.airlineField = value;
        }
    }
    
    /// <remarks/>
    public SecurePaymentAlertTypeReference Reference {
        get {
            return this.referenceField;
        }
        set {
            this.referenceField = value;
        }
    }
    
    /// <remarks/>
    public SecurePaymentAlertTypeURLs URLs {
        get {
            return this.uRLsField;
        }
        set {
            this.uRLsField = value;
        }
    }
    
    /// <remarks/>
    public SecurePaymentAlertTypeDetails Details {
        get {
            return this.detailsField;
        }
        set {
            this.detailsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("ProcessingInfo", IsNullable=false)]
    public SecurePaymentAlertTypeProcessingInfo[] ProcessingInfos {
        get {
            return this.processingInfosField;
        }
        set {
            this.processingInfosField = value;
        }
    }
}
