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
[XmlTypeAttribute(TypeName = "AffinityCountryArriveType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
[XmlRootAttribute("AffinityCountryArriveType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
public partial class AffinityCountryArriveType16
{

    private CountryQueryType26 arrivalField;

    /// <remarks/>
    public CountryQueryType26 Arrival
    {
        get
        {
            return this.arrivalField;
        }
        set
        {
            this.arrivalField = value;
        }
    }
}
