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
[XmlTypeAttribute(TypeName = "AlliancePreferencesType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
[XmlRootAttribute("AlliancePreferencesType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
public partial class AlliancePreferencesType16
{

    private AlliancePreferencesTypeAlliance16[] allianceField;

    private string refsField;

    /// <remarks/>
    [XmlElementAttribute("Alliance")]
    public AlliancePreferencesTypeAlliance16[] Alliance
    {
        get
        {
            return this.allianceField;
        }
        set
        {
            this.allianceField = value;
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
