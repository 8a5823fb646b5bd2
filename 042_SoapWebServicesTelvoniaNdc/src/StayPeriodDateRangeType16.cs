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
[XmlTypeAttribute(TypeName = "StayPeriodDateRangeType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
[XmlRootAttribute("StayPeriodDateRangeType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
public partial class StayPeriodDateRangeType16
{

    private System.DateTime startDateField;

    private System.DateTime endDateField;

    private string minimumStayField;

    private string maximumStayField;

    private string refsField;

    /// <remarks/>
    [XmlElementAttribute(DataType = "date")]
    public System.DateTime StartDate
    {
        get
        {
            return this.startDateField;
        }
        set
        {
            this.startDateField = value;
        }
    }

    /// <remarks/>
    [XmlElementAttribute(DataType = "date")]
    public System.DateTime EndDate
    {
        get
        {
            return this.endDateField;
        }
        set
        {
            this.endDateField = value;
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
