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
[XmlTypeAttribute(TypeName = "StateProvProximityType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
[XmlRootAttribute("StateProvProximityType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
public partial class StateProvProximityType16 : LocationProximityType16
{

    private StateProvProximityTypeStateCode16 stateCodeField;

    /// <remarks/>
    public StateProvProximityTypeStateCode16 StateCode
    {
        get
        {
            return this.stateCodeField;
        }
        set
        {
            this.stateCodeField = value;
        }
    }
}
