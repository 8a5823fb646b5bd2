using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Handlers;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;

namespace SoapWebServices.Telvonia.Ndc;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "BestPricingPreferencesType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
[XmlRootAttribute("BestPricingPreferencesType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
public partial class BestPricingPreferencesType16
{

    private BestPricingPreferencesTypeBestPricingOption16 bestPricingOptionField;

    /// <remarks/>
    public BestPricingPreferencesTypeBestPricingOption16 BestPricingOption
    {
        get
        {
            return this.bestPricingOptionField;
        }
        set
        {
            this.bestPricingOptionField = value;
        }
    }
}
