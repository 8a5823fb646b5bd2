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
[XmlTypeAttribute(TypeName = "ReferencePointQueryType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
[XmlRootAttribute("ReferencePointQueryType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
public partial class ReferencePointQueryType26
{

    private ReferencePointQueryTypeReferencePoint16[] referencePointsField;

    private ReferencePointQueryTypeProximity16[] proximityField;

    private string preferencesLevelField;

    private string preferencesContextField;

    /// <remarks/>
    [XmlArrayItemAttribute("ReferencePoint", IsNullable = false)]
    public ReferencePointQueryTypeReferencePoint16[] ReferencePoints
    {
        get
        {
            return this.referencePointsField;
        }
        set
        {
            this.referencePointsField = value;
        }
    }

    /// <remarks/>
    [XmlElementAttribute("Proximity")]
    public ReferencePointQueryTypeProximity16[] Proximity
    {
        get
        {
            return this.proximityField;
        }
        set
        {
            this.proximityField = value;
        }
    }

    /// <remarks/>
    [XmlAttributeAttribute()]
    public string PreferencesLevel
    {
        get
        {
            return this.preferencesLevelField;
        }
        set
        {
            this.preferencesLevelField = value;
        }
    }

    /// <remarks/>
    [XmlAttributeAttribute()]
    public string PreferencesContext
    {
        get
        {
            return this.preferencesContextField;
        }
        set
        {
            this.preferencesContextField = value;
        }
    }
}
