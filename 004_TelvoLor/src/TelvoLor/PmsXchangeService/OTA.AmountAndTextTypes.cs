using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace TelvoLor.PmsXchangeService
{
    [Serializable]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.18408")]
    [DesignerCategory("code")]
    public class AmountType : INotifyPropertyChanged
    {
        private TotalType baseField;
        private AmountTypeAdditionalGuestAmounts additionalGuestAmountsField;
        private FeeType[] feesField;
        private CancelPenaltiesType cancelPoliciesField;
        private RequiredPaymentsTypeGuaranteePayment[] paymentPoliciesField;
        private AmountTypeDiscount[] discountField;
        private TotalType totalField;
        private ParagraphType rateDescriptionField;
        private HotelAdditionalChargesType additionalChargesField;
        private DateTime effectiveDateField;
        private bool effectiveDateFieldSpecified;
        private DateTime expireDateField;
        private bool expireDateFieldSpecified;
        private bool expireDateExclusiveIndicatorField;
        private bool expireDateExclusiveIndicatorFieldSpecified;
        private string ageQualifyingCodeField;
        private string minAgeField;
        private string maxAgeField;
        private TimeUnitType ageTimeUnitField;
        private bool ageTimeUnitFieldSpecified;
        private bool guaranteedIndField;
        private bool guaranteedIndFieldSpecified;
        private string numberOfUnitsField;
        private TimeUnitType rateTimeUnitField;
        private bool rateTimeUnitFieldSpecified;
        private string unitMultiplierField;
        private string minGuestApplicableField;
        private string maxGuestApplicableField;
        private string minLOSField;
        private string maxLOSField;
        private DayOfWeekType stayOverDateField;
        private bool stayOverDateFieldSpecified;
        private bool alternateCurrencyIndField;
        private bool alternateCurrencyIndFieldSpecified;
        private string chargeTypeField;
        private string quoteIDField;

        [XmlElement(Order = 0)]
        public TotalType Base
        {
            get { return this.baseField; }
            set
            {
                this.baseField = value;
                this.RaisePropertyChanged("Base");
            }
        }

        [XmlElement(Order = 1)]
        public AmountTypeAdditionalGuestAmounts AdditionalGuestAmounts
        {
            get { return this.additionalGuestAmountsField; }
            set
            {
                this.additionalGuestAmountsField = value;
                this.RaisePropertyChanged("AdditionalGuestAmounts");
            }
        }

        [XmlArray(Order = 2)]
        [XmlArrayItem("Fee", IsNullable = false)]
        public FeeType[] Fees
        {
            get { return this.feesField; }
            set
            {
                this.feesField = value;
                this.RaisePropertyChanged("Fees");
            }
        }

        [XmlElement(Order = 3)]
        public CancelPenaltiesType CancelPolicies
        {
            get { return this.cancelPoliciesField; }
            set
            {
                this.cancelPoliciesField = value;
                this.RaisePropertyChanged("CancelPolicies");
            }
        }

        [XmlArray(Order = 4)]
        [XmlArrayItem("GuaranteePayment", IsNullable = false)]
        public RequiredPaymentsTypeGuaranteePayment[] PaymentPolicies
        {
            get { return this.paymentPoliciesField; }
            set
            {
                this.paymentPoliciesField = value;
                this.RaisePropertyChanged("PaymentPolicies");
            }
        }

        [XmlElement("Discount", Order = 5)]
        public AmountTypeDiscount[] Discount
        {
            get { return this.discountField; }
            set
            {
                this.discountField = value;
                this.RaisePropertyChanged("Discount");
            }
        }

        [XmlElement(Order = 6)]
        public TotalType Total
        {
            get { return this.totalField; }
            set
            {
                this.totalField = value;
                this.RaisePropertyChanged("Total");
            }
        }

        [XmlElement(Order = 7)]
        public ParagraphType RateDescription
        {
            get { return this.rateDescriptionField; }
            set
            {
                this.rateDescriptionField = value;
                this.RaisePropertyChanged("RateDescription");
            }
        }

        [XmlElement(Order = 8)]
        public HotelAdditionalChargesType AdditionalCharges
        {
            get { return this.additionalChargesField; }
            set
            {
                this.additionalChargesField = value;
                this.RaisePropertyChanged("AdditionalCharges");
            }
        }

        [XmlAttribute(DataType = "date")]
        public DateTime EffectiveDate
        {
            get { return this.effectiveDateField; }
            set
            {
                this.effectiveDateField = value;
                this.RaisePropertyChanged("EffectiveDate");
            }
        }

        [XmlIgnore]
        public bool EffectiveDateSpecified
        {
            get { return this.effectiveDateFieldSpecified; }
            set
            {
                this.effectiveDateFieldSpecified = value;
                this.RaisePropertyChanged("EffectiveDateSpecified");
            }
        }

        [XmlAttribute(DataType = "date")]
        public DateTime ExpireDate
        {
            get { return this.expireDateField; }
            set
            {
                this.expireDateField = value;
                this.RaisePropertyChanged("ExpireDate");
            }
        }

        [XmlIgnore]
        public bool ExpireDateSpecified
        {
            get { return this.expireDateFieldSpecified; }
            set
            {
                this.expireDateFieldSpecified = value;
                this.RaisePropertyChanged("ExpireDateSpecified");
            }
        }

        [XmlAttribute]
        public bool ExpireDateExclusiveIndicator
        {
            get { return this.expireDateExclusiveIndicatorField; }
            set
            {
                this.expireDateExclusiveIndicatorField = value;
                this.RaisePropertyChanged("ExpireDateExclusiveIndicator");
            }
        }

        [XmlIgnore]
        public bool ExpireDateExclusiveIndicatorSpecified
        {
            get { return this.expireDateExclusiveIndicatorFieldSpecified; }
            set
            {
                this.expireDateExclusiveIndicatorFieldSpecified = value;
                this.RaisePropertyChanged("ExpireDateExclusiveIndicatorSpecified");
            }
        }

        [XmlAttribute]
        public string AgeQualifyingCode
        {
            get { return this.ageQualifyingCodeField; }
            set
            {
                this.ageQualifyingCodeField = value;
                this.RaisePropertyChanged("AgeQualifyingCode");
            }
        }

        [XmlAttribute(DataType = "integer")]
        public string MinAge
        {
            get { return this.minAgeField; }
            set
            {
                this.minAgeField = value;
                this.RaisePropertyChanged("MinAge");
            }
        }

        [XmlAttribute(DataType = "integer")]
        public string MaxAge
        {
            get { return this.maxAgeField; }
            set
            {
                this.maxAgeField = value;
                this.RaisePropertyChanged("MaxAge");
            }
        }

        [XmlAttribute]
        public TimeUnitType AgeTimeUnit
        {
            get { return this.ageTimeUnitField; }
            set
            {
                this.ageTimeUnitField = value;
                this.RaisePropertyChanged("AgeTimeUnit");
            }
        }

        [XmlIgnore]
        public bool AgeTimeUnitSpecified
        {
            get { return this.ageTimeUnitFieldSpecified; }
            set
            {
                this.ageTimeUnitFieldSpecified = value;
                this.RaisePropertyChanged("AgeTimeUnitSpecified");
            }
        }

        [XmlAttribute]
        public bool GuaranteedInd
        {
            get { return this.guaranteedIndField; }
            set
            {
                this.guaranteedIndField = value;
                this.RaisePropertyChanged("GuaranteedInd");
            }
        }

        [XmlIgnore]
        public bool GuaranteedIndSpecified
        {
            get { return this.guaranteedIndFieldSpecified; }
            set
            {
                this.guaranteedIndFieldSpecified = value;
                this.RaisePropertyChanged("GuaranteedIndSpecified");
            }
        }

        [XmlAttribute(DataType = "integer")]
        public string NumberOfUnits
        {
            get { return this.numberOfUnitsField; }
            set
            {
                this.numberOfUnitsField = value;
                this.RaisePropertyChanged("NumberOfUnits");
            }
        }

        [XmlAttribute]
        public TimeUnitType RateTimeUnit
        {
            get { return this.rateTimeUnitField; }
            set
            {
                this.rateTimeUnitField = value;
                this.RaisePropertyChanged("RateTimeUnit");
            }
        }

        [XmlIgnore]
        public bool RateTimeUnitSpecified
        {
            get { return this.rateTimeUnitFieldSpecified; }
            set
            {
                this.rateTimeUnitFieldSpecified = value;
                this.RaisePropertyChanged("RateTimeUnitSpecified");
            }
        }

        [XmlAttribute(DataType = "positiveInteger")]
        public string UnitMultiplier
        {
            get { return this.unitMultiplierField; }
            set
            {
                this.unitMultiplierField = value;
                this.RaisePropertyChanged("UnitMultiplier");
            }
        }

        [XmlAttribute(DataType = "positiveInteger")]
        public string MinGuestApplicable
        {
            get { return this.minGuestApplicableField; }
            set
            {
                this.minGuestApplicableField = value;
                this.RaisePropertyChanged("MinGuestApplicable");
            }
        }

        [XmlAttribute(DataType = "positiveInteger")]
        public string MaxGuestApplicable
        {
            get { return this.maxGuestApplicableField; }
            set
            {
                this.maxGuestApplicableField = value;
                this.RaisePropertyChanged("MaxGuestApplicable");
            }
        }

        [XmlAttribute(DataType = "nonNegativeInteger")]
        public string MinLOS
        {
            get { return this.minLOSField; }
            set
            {
                this.minLOSField = value;
                this.RaisePropertyChanged("MinLOS");
            }
        }

        [XmlAttribute(DataType = "nonNegativeInteger")]
        public string MaxLOS
        {
            get { return this.maxLOSField; }
            set
            {
                this.maxLOSField = value;
                this.RaisePropertyChanged("MaxLOS");
            }
        }

        [XmlAttribute]
        public DayOfWeekType StayOverDate
        {
            get { return this.stayOverDateField; }
            set
            {
                this.stayOverDateField = value;
                this.RaisePropertyChanged("StayOverDate");
            }
        }

        [XmlIgnore]
        public bool StayOverDateSpecified
        {
            get { return this.stayOverDateFieldSpecified; }
            set
            {
                this.stayOverDateFieldSpecified = value;
                this.RaisePropertyChanged("StayOverDateSpecified");
            }
        }

        [XmlAttribute]
        public bool AlternateCurrencyInd
        {
            get { return this.alternateCurrencyIndField; }
            set
            {
                this.alternateCurrencyIndField = value;
                this.RaisePropertyChanged("AlternateCurrencyInd");
            }
        }

        [XmlIgnore]
        public bool AlternateCurrencyIndSpecified
        {
            get { return this.alternateCurrencyIndFieldSpecified; }
            set
            {
                this.alternateCurrencyIndFieldSpecified = value;
                this.RaisePropertyChanged("AlternateCurrencyIndSpecified");
            }
        }

        [XmlAttribute]
        public string ChargeType
        {
            get { return this.chargeTypeField; }
            set
            {
                this.chargeTypeField = value;
                this.RaisePropertyChanged("ChargeType");
            }
        }

        [XmlAttribute]
        public string QuoteID
        {
            get { return this.quoteIDField; }
            set
            {
                this.quoteIDField = value;
                this.RaisePropertyChanged("QuoteID");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.18408")]
    [DesignerCategory("code")]
    public class AmountTypeAdditionalGuestAmounts : INotifyPropertyChanged
    {
        private AdditionalGuestAmountType[] additionalGuestAmountField;
        private decimal amountBeforeTaxField;
        private bool amountBeforeTaxFieldSpecified;
        private decimal amountAfterTaxField;
        private bool amountAfterTaxFieldSpecified;
        private string currencyCodeField;
        private string decimalPlacesField;

        [XmlElement("AdditionalGuestAmount", Order = 0)]
        public AdditionalGuestAmountType[] AdditionalGuestAmount
        {
            get { return this.additionalGuestAmountField; }
            set
            {
                this.additionalGuestAmountField = value;
                this.RaisePropertyChanged("AdditionalGuestAmount");
            }
        }

        [XmlAttribute]
        public decimal AmountBeforeTax
        {
            get { return this.amountBeforeTaxField; }
            set
            {
                this.amountBeforeTaxField = value;
                this.RaisePropertyChanged("AmountBeforeTax");
            }
        }

        [XmlIgnore]
        public bool AmountBeforeTaxSpecified
        {
            get { return this.amountBeforeTaxFieldSpecified; }
            set
            {
                this.amountBeforeTaxFieldSpecified = value;
                this.RaisePropertyChanged("AmountBeforeTaxSpecified");
            }
        }

        [XmlAttribute]
        public decimal AmountAfterTax
        {
            get { return this.amountAfterTaxField; }
            set
            {
                this.amountAfterTaxField = value;
                this.RaisePropertyChanged("AmountAfterTax");
            }
        }

        [XmlIgnore]
        public bool AmountAfterTaxSpecified
        {
            get { return this.amountAfterTaxFieldSpecified; }
            set
            {
                this.amountAfterTaxFieldSpecified = value;
                this.RaisePropertyChanged("AmountAfterTaxSpecified");
            }
        }

        [XmlAttribute]
        public string CurrencyCode
        {
            get { return this.currencyCodeField; }
            set
            {
                this.currencyCodeField = value;
                this.RaisePropertyChanged("CurrencyCode");
            }
        }

        [XmlAttribute(DataType = "nonNegativeInteger")]
        public string DecimalPlaces
        {
            get { return this.decimalPlacesField; }
            set
            {
                this.decimalPlacesField = value;
                this.RaisePropertyChanged("DecimalPlaces");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.18408")]
    [DesignerCategory("code")]
    public class AdditionalGuestAmountType : INotifyPropertyChanged
    {
        private TotalType amountField;
        private ParagraphType[] addlGuestAmtDescriptionField;
        private string maxAdditionalGuestsField;
        private string ageQualifyingCodeField;
        private string minAgeField;
        private string maxAgeField;
        private TimeUnitType ageTimeUnitField;
        private bool ageTimeUnitFieldSpecified;
        private string typeField;
        private decimal percentField;
        private bool percentFieldSpecified;
        private string rPHField;

        [XmlElement(Order = 0)]
        public TotalType Amount
        {
            get { return this.amountField; }
            set
            {
                this.amountField = value;
                this.RaisePropertyChanged("Amount");
            }
        }

        [XmlElement("AddlGuestAmtDescription", Order = 1)]
        public ParagraphType[] AddlGuestAmtDescription
        {
            get { return this.addlGuestAmtDescriptionField; }
            set
            {
                this.addlGuestAmtDescriptionField = value;
                this.RaisePropertyChanged("AddlGuestAmtDescription");
            }
        }

        [XmlAttribute(DataType = "integer")]
        public string MaxAdditionalGuests
        {
            get { return this.maxAdditionalGuestsField; }
            set
            {
                this.maxAdditionalGuestsField = value;
                this.RaisePropertyChanged("MaxAdditionalGuests");
            }
        }

        [XmlAttribute]
        public string AgeQualifyingCode
        {
            get { return this.ageQualifyingCodeField; }
            set
            {
                this.ageQualifyingCodeField = value;
                this.RaisePropertyChanged("AgeQualifyingCode");
            }
        }

        [XmlAttribute(DataType = "integer")]
        public string MinAge
        {
            get { return this.minAgeField; }
            set
            {
                this.minAgeField = value;
                this.RaisePropertyChanged("MinAge");
            }
        }

        [XmlAttribute(DataType = "integer")]
        public string MaxAge
        {
            get { return this.maxAgeField; }
            set
            {
                this.maxAgeField = value;
                this.RaisePropertyChanged("MaxAge");
            }
        }

        [XmlAttribute]
        public TimeUnitType AgeTimeUnit
        {
            get { return this.ageTimeUnitField; }
            set
            {
                this.ageTimeUnitField = value;
                this.RaisePropertyChanged("AgeTimeUnit");
            }
        }

        [XmlIgnore]
        public bool AgeTimeUnitSpecified
        {
            get { return this.ageTimeUnitFieldSpecified; }
            set
            {
                this.ageTimeUnitFieldSpecified = value;
                this.RaisePropertyChanged("AgeTimeUnitSpecified");
            }
        }

        [XmlAttribute]
        public string Type
        {
            get { return this.typeField; }
            set
            {
                this.typeField = value;
                this.RaisePropertyChanged("Type");
            }
        }

        [XmlAttribute]
        public decimal Percent
        {
            get { return this.percentField; }
            set
            {
                this.percentField = value;
                this.RaisePropertyChanged("Percent");
            }
        }

        [XmlIgnore]
        public bool PercentSpecified
        {
            get { return this.percentFieldSpecified; }
            set
            {
                this.percentFieldSpecified = value;
                this.RaisePropertyChanged("PercentSpecified");
            }
        }

        [XmlAttribute]
        public string RPH
        {
            get { return this.rPHField; }
            set
            {
                this.rPHField = value;
                this.RaisePropertyChanged("RPH");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.18408")]
    [DesignerCategory("code")]
    public class AmountTypeDiscount : DiscountType
    {
        private AmountTypeDiscountAppliesTo appliesToField;
        private bool appliesToFieldSpecified;
        private string itemRPHField;

        [XmlAttribute]
        public AmountTypeDiscountAppliesTo AppliesTo
        {
            get { return this.appliesToField; }
            set
            {
                this.appliesToField = value;
                this.RaisePropertyChanged("AppliesTo");
            }
        }

        [XmlIgnore]
        public bool AppliesToSpecified
        {
            get { return this.appliesToFieldSpecified; }
            set
            {
                this.appliesToFieldSpecified = value;
                this.RaisePropertyChanged("AppliesToSpecified");
            }
        }

        [XmlAttribute]
        public string ItemRPH
        {
            get { return this.itemRPHField; }
            set
            {
                this.itemRPHField = value;
                this.RaisePropertyChanged("ItemRPH");
            }
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.18408")]
    [DesignerCategory("code")]
    public class FormattedTextSubSectionType : INotifyPropertyChanged
    {
        private ParagraphType[] paragraphField;
        private string subTitleField;
        private string subCodeField;
        private string subSectionNumberField;

        [XmlElement("Paragraph", Order = 0)]
        public ParagraphType[] Paragraph
        {
            get { return this.paragraphField; }
            set
            {
                this.paragraphField = value;
                this.RaisePropertyChanged("Paragraph");
            }
        }

        [XmlAttribute]
        public string SubTitle
        {
            get { return this.subTitleField; }
            set
            {
                this.subTitleField = value;
                this.RaisePropertyChanged("SubTitle");
            }
        }

        [XmlAttribute]
        public string SubCode
        {
            get { return this.subCodeField; }
            set
            {
                this.subCodeField = value;
                this.RaisePropertyChanged("SubCode");
            }
        }

        [XmlAttribute(DataType = "integer")]
        public string SubSectionNumber
        {
            get { return this.subSectionNumberField; }
            set
            {
                this.subSectionNumberField = value;
                this.RaisePropertyChanged("SubSectionNumber");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.18408")]
    [DesignerCategory("code")]
    [XmlInclude(typeof(VehicleLocationInformationType))]
    [XmlInclude(typeof(VendorMessageType))]
    public class FormattedTextType : INotifyPropertyChanged
    {
        private FormattedTextSubSectionType[] subSectionField;
        private string titleField;
        private string languageField;

        [XmlElement("SubSection", Order = 0)]
        public FormattedTextSubSectionType[] SubSection
        {
            get { return this.subSectionField; }
            set
            {
                this.subSectionField = value;
                this.RaisePropertyChanged("SubSection");
            }
        }

        [XmlAttribute]
        public string Title
        {
            get { return this.titleField; }
            set
            {
                this.titleField = value;
                this.RaisePropertyChanged("Title");
            }
        }

        [XmlAttribute(DataType = "language")]
        public string Language
        {
            get { return this.languageField; }
            set
            {
                this.languageField = value;
                this.RaisePropertyChanged("Language");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.18408")]
    [DesignerCategory("code")]
    public class VehicleLocationInformationType : FormattedTextType
    {
        private string typeField;

        [XmlAttribute]
        public string Type
        {
            get { return this.typeField; }
            set
            {
                this.typeField = value;
                this.RaisePropertyChanged("Type");
            }
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.18408")]
    [DesignerCategory("code")]
    public class VendorMessageType : FormattedTextType
    {
        private string infoTypeField;

        [XmlAttribute]
        public string InfoType
        {
            get { return this.infoTypeField; }
            set
            {
                this.infoTypeField = value;
                this.RaisePropertyChanged("InfoType");
            }
        }
    }
}
