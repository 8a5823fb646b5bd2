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
[XmlTypeAttribute(TypeName = "CabinPreferencesType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
[XmlRootAttribute("CabinPreferencesType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
public partial class CabinPreferencesType16
{

    private CabinType16[] cabinTypeField;

    private string refsField;

    /// <remarks/>
    [XmlElementAttribute("CabinType")]
    public CabinType16[] CabinType
    {
        get
        {
            return this.cabinTypeField;
        }
        set
        {
            this.cabinTypeField = value;
        }
    }

    /// <remarks/>
    [XmlAttributeAttribute(DataType = "IDREFS")]
    public string refs
    {
        get
        {
            return this.refsField;
        }
        set
        {
            this.refsField = value;
        }
    }
}
