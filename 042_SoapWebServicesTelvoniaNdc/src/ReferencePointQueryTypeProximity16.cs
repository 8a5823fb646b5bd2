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
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
public partial class ReferencePointQueryTypeProximity16
{

    private ReferencePointQueryTypeProximityReferencePoint16 referencePointField;

    private string applicationField;

    private ReferencePointQueryTypeProximityAreaValue16 areaValueField;

    /// <remarks/>
    public ReferencePointQueryTypeProximityReferencePoint16 ReferencePoint
    {
        get
        {
            return this.referencePointField;
        }
        set
        {
            this.referencePointField = value;
        }
    }

    /// <remarks/>
    public string Application
    {
        get
        {
            return this.applicationField;
        }
        set
        {
            this.applicationField = value;
        }
    }

    /// <remarks/>
    public ReferencePointQueryTypeProximityAreaValue16 AreaValue
    {
        get
        {
            return this.areaValueField;
        }
        set
        {
            this.areaValueField = value;
        }
    }
}
