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
[XmlTypeAttribute(TypeName = "StayPeriodSeasonType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
[XmlRootAttribute("StayPeriodSeasonType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
public partial class StayPeriodSeasonType16
{

    private object[] itemsField;

    private string minimumStayField;

    private string maximumStayField;

    private string refsField;

    /// <remarks/>
    [XmlElementAttribute("Month", typeof(Month16))]
    [XmlElementAttribute("QuarterPeriod", typeof(QuarterPeriod16))]
    public object[] Items
    {
        get
        {
            return this.itemsField;
        }
        set
        {
            this.itemsField = value;
        }
    }

    /// <remarks/>
    [XmlElementAttribute(DataType = "duration")]
    public string MinimumStay
    {
        get
        {
            return this.minimumStayField;
        }
        set
        {
            this.minimumStayField = value;
        }
    }

    /// <remarks/>
    [XmlElementAttribute(DataType = "duration")]
    public string MaximumStay
    {
        get
        {
            return this.maximumStayField;
        }
        set
        {
            this.maximumStayField = value;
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
