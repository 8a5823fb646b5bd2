using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="AddlBaggageInfoType", Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [XmlRootAttribute("AddlBaggageInfoType", Namespace="http://eltatra.com/flx/OfferPriceRQ", IsNullable=true)]
    public class AddlBaggageInfoType4
    {
        private AddlBaggageInfoTypeAllowableBag4[] allowableBagField;

        private AddlBaggageInfoTypeBagCharge4[] bagChargeField;

        private AddlBaggageInfoTypeCarryOnAllowableBag4[] carryOnAllowableBagField;

        private AddlBaggageInfoTypeCarryOnChargeableBag4[] carryOnChargeableBagField;

        private AddlBaggageInfoTypeCarryOnFree4 carryOnFreeField;

        private AddlBaggageInfoTypeCheckedFree4 checkedFreeField;

        private AddlBaggageInfoTypeCheckedChargeableBag4[] checkedChargeableBagField;

        private string maxFreeBagDimField;

        [XmlElementAttribute("AllowableBag")]
        public AddlBaggageInfoTypeAllowableBag4[] AllowableBag
        {
            get
            {
                return this.allowableBagField;
            }
            set
            {
                this.allowableBagField = value;
            }
        }


        [XmlElementAttribute("BagCharge")]
        public AddlBaggageInfoTypeBagCharge4[] BagCharge
        {
            get
            {
                return this.bagChargeField;
            }
            set
            {
                this.bagChargeField = value;
            }
        }


        [XmlElementAttribute("CarryOnAllowableBag")]
        public AddlBaggageInfoTypeCarryOnAllowableBag4[] CarryOnAllowableBag
        {
            get
            {
                return this.carryOnAllowableBagField;
            }
            set
            {
                this.carryOnAllowableBagField = value;
            }
        }


        [XmlElementAttribute("CarryOnChargeableBag")]
        public AddlBaggageInfoTypeCarryOnChargeableBag4[] CarryOnChargeableBag
        {
            get
            {
                return this.carryOnChargeableBagField;
            }
            set
            {
                this.carryOnChargeableBagField = value;
            }
        }

        public AddlBaggageInfoTypeCarryOnFree4 CarryOnFree
        {
            get
            {
                return this.carryOnFreeField;
            }
            set
            {
                this.carryOnFreeField = value;
            }
        }


        public AddlBaggageInfoTypeCheckedFree4 CheckedFree
        {
            get
            {
                return this.checkedFreeField;
            }
            set
            {
                this.checkedFreeField = value;
            }
        }


        [XmlElementAttribute("CheckedChargeableBag")]
        public AddlBaggageInfoTypeCheckedChargeableBag4[] CheckedChargeableBag
        {
            get
            {
                return this.checkedChargeableBagField;
            }
            set
            {
                this.checkedChargeableBagField = value;
            }
        }


        [XmlAttributeAttribute()]
        public string MaxFreeBagDim
        {
            get
            {
                return this.maxFreeBagDimField;
            }
            set
            {
                this.maxFreeBagDimField = value;
            }
        }
    }
}
