using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "SecurePaymentAlertType", Namespace = "http://eltatra.com/flx/OrderCancelRS")]
[XmlRoot("SecurePaymentAlertType", Namespace = "http://eltatra.com/flx/OrderCancelRS", IsNullable = true)]
[GeneratedCode("wsdl4core", "1.0.0.0")]
public class SecurePaymentAlertType8 : TrxProcessObjectBaseType7
{
    private SecurePaymentAlertTypePayerAuth7 payerAuthField;

    private SecurePaymentAlertTypeTransactionType7 transactionTypeField;

    private SecurePaymentAlertTypeEnrollmentStatus7 enrollmentStatusField;

    private SecurePaymentAlertTypeAirline7 airlineField;

    private SecurePaymentAlertTypeReference14 referenceField;

    private SecurePaymentAlertTypeURLs7 uRLsField;

    private SecurePaymentAlertTypeDetails14 detailsField;

    private SecurePaymentAlertTypeProcessingInfo7[] processingInfosField;

    public SecurePaymentAlertTypePayerAuth7 PayerAuth
    {
        get
        {
            return payerAuthField;
        }
        set
        {
            payerAuthField = value;
        }
    }

    public SecurePaymentAlertTypeTransactionType7 TransactionType
    {
        get
        {
            return transactionTypeField;
        }
        set
        {
            transactionTypeField = value;
        }
    }

    public SecurePaymentAlertTypeEnrollmentStatus7 EnrollmentStatus
    {
        get
        {
            return enrollmentStatusField;
        }
        set
        {
            enrollmentStatusField = value;
        }
    }

    public SecurePaymentAlertTypeAirline7 Airline
    {
        get
        {
            return airlineField;
        }
        set
        {
            airlineField = value;
        }
    }

    public SecurePaymentAlertTypeReference14 Reference
    {
        get
        {
            return referenceField;
        }
        set
        {
            referenceField = value;
        }
    }

    public SecurePaymentAlertTypeURLs7 URLs
    {
        get
        {
            return uRLsField;
        }
        set
        {
            uRLsField = value;
        }
    }

    public SecurePaymentAlertTypeDetails14 Details
    {
        get
        {
            return detailsField;
        }
        set
        {
            detailsField = value;
        }
    }

    [XmlArrayItem("ProcessingInfo", IsNullable = false)]
    public SecurePaymentAlertTypeProcessingInfo7[] ProcessingInfos
    {
        get
        {
            return processingInfosField;
        }
        set
        {
            processingInfosField = value;
        }
    }
}
