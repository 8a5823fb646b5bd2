namespace webservices.amadeus
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public class V172_DataListTypeBaggageAllowance11
    {
        /// <remarks/>
        public BaggageCategoryListType11 BaggageCategory;

        /// <remarks/>
        public AllowanceDescription11 AllowanceDescription;

        /// <remarks/>
        public DimensionAllowance11 DimensionAllowance;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PieceAllowance")]
        public PieceAllowance11[] PieceAllowance;

        /// <remarks/>
        public WeightAllowance11 WeightAllowance;

        /// <remarks/>
        public BaggageDeterminingCarrierType11 BaggageDeterminingCarrier;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string BaggageAllowanceID;
    }
}
