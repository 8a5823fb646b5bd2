using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(Namespace = "http://eltatra.com/flx/OrderCancelRS", AnonymousType = true)]
public class SecurePaymentAlertTypeAirline7
{
    private SecurePaymentAlertTypeAirlineID7 idField;

    private SecurePaymentAlertTypeAirlineName7 nameField;

    private SecurePaymentAlertTypeAirlineCountryCode7 countryCodeField;

    public SecurePaymentAlertTypeAirlineID7 ID
    {
        get
        {
            return idField;
        }
        set
        {
            idField = value;
        }
    }

    public SecurePaymentAlertTypeAirlineName7 Name
    {
        get
        {
            return nameField;
        }
        set
        {
            nameField = value;
        }
    }

    public SecurePaymentAlertTypeAirlineCountryCode7 CountryCode
    {
        get
        {
            return countryCodeField;
        }
        set
        {
            countryCodeField = value;
        }
    }
}
