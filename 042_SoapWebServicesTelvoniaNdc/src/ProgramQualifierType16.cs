using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "ProgramQualifierType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
[XmlRoot("ProgramQualifierType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
public class ProgramQualifierType16
{
    private DiscountProgramQualifier16 discountProgramQualifierField;

    private IncentiveProgramQualifier16 incentiveProgramQualifierField;

    private PrePaidProgramQualifier16 prePaidProgramQualifierField;

    private ProgramStatusQualifier16 programStatusQualifierField;

    public DiscountProgramQualifier16 DiscountProgramQualifier
    {
        get { return discountProgramQualifierField; }
        set { discountProgramQualifierField = value; }
    }

    public IncentiveProgramQualifier16 IncentiveProgramQualifier
    {
        get { return incentiveProgramQualifierField; }
        set { incentiveProgramQualifierField = value; }
    }

    public PrePaidProgramQualifier16 PrePaidProgramQualifier
    {
        get { return prePaidProgramQualifierField; }
        set { prePaidProgramQualifierField = value; }
    }

    public ProgramStatusQualifier16 ProgramStatusQualifier
    {
        get { return programStatusQualifierField; }
        set { programStatusQualifierField = value; }
    }
}
