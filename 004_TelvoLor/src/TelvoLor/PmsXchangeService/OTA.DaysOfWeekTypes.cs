using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace TelvoLor.PmsXchangeService
{
	[GeneratedCode("System.Xml", "4.0.30319.18408")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[Serializable]
	[XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05")]
	public class DOW_RestrictionsType : INotifyPropertyChanged
	{
		private DOW_RestrictionsTypeAvailableDaysOfWeek availableDaysOfWeekField;
		private DOW_RestrictionsTypeArrivalDaysOfWeek arrivalDaysOfWeekField;
		private DOW_RestrictionsTypeDepartureDaysOfWeek departureDaysOfWeekField;
		private DOW_RestrictionsTypeRequiredDaysOfWeek requiredDaysOfWeekField;

		public event PropertyChangedEventHandler PropertyChanged;

		[XmlElement(Order = 0)]
		public DOW_RestrictionsTypeAvailableDaysOfWeek AvailableDaysOfWeek
		{
			get
			{
				return this.availableDaysOfWeekField;
			}
			set
			{
				this.availableDaysOfWeekField = value;
				this.RaisePropertyChanged("AvailableDaysOfWeek");
			}
		}

		[XmlElement(Order = 1)]
		public DOW_RestrictionsTypeArrivalDaysOfWeek ArrivalDaysOfWeek
		{
			get
			{
				return this.arrivalDaysOfWeekField;
			}
			set
			{
				this.arrivalDaysOfWeekField = value;
				this.RaisePropertyChanged("ArrivalDaysOfWeek");
			}
		}

		[XmlElement(Order = 2)]
		public DOW_RestrictionsTypeDepartureDaysOfWeek DepartureDaysOfWeek
		{
			get
			{
				return this.departureDaysOfWeekField;
			}
			set
			{
				this.departureDaysOfWeekField = value;
				this.RaisePropertyChanged("DepartureDaysOfWeek");
			}
		}

		[XmlElement(Order = 3)]
		public DOW_RestrictionsTypeRequiredDaysOfWeek RequiredDaysOfWeek
		{
			get
			{
				return this.requiredDaysOfWeekField;
			}
			set
			{
				this.requiredDaysOfWeekField = value;
				this.RaisePropertyChanged("RequiredDaysOfWeek");
			}
		}

		protected void RaisePropertyChanged(string propertyName)
		{
			var propertyChanged = this.PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[GeneratedCode("System.Xml", "4.0.30319.18408")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[Serializable]
	[XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05")]
	public class DOW_RestrictionsTypeAvailableDaysOfWeek : INotifyPropertyChanged
	{
		private bool monField;

		private bool monFieldSpecified;

		private bool tueField;

		private bool tueFieldSpecified;

		private bool wedsField;

		private bool wedsFieldSpecified;

		private bool thurField;

		private bool thurFieldSpecified;

		private bool friField;

		private bool friFieldSpecified;

		private bool satField;

		private bool satFieldSpecified;

		private bool sunField;

		private bool sunFieldSpecified;

		public event PropertyChangedEventHandler PropertyChanged;

		[XmlAttribute]
		public bool Mon
		{
			get
			{
				return monField;
			}
			set
			{
				monField = value;
				RaisePropertyChanged("Mon");
			}
		}

		[XmlIgnore]
		public bool MonSpecified
		{
			get
			{
				return monFieldSpecified;
			}
			set
			{
				monFieldSpecified = value;
				RaisePropertyChanged("MonSpecified");
			}
		}

		[XmlAttribute]
		public bool Tue
		{
			get
			{
				return tueField;
			}
			set
			{
				tueField = value;
				RaisePropertyChanged("Tue");
			}
		}

		[XmlIgnore]
		public bool TueSpecified
		{
			get
			{
				return tueFieldSpecified;
			}
			set
			{
				tueFieldSpecified = value;
				RaisePropertyChanged("TueSpecified");
			}
		}

		[XmlAttribute]
		public bool Weds
		{
			get
			{
				return wedsField;
			}
			set
			{
				wedsField = value;
				RaisePropertyChanged("Weds");
			}
		}

		[XmlIgnore]
		public bool WedsSpecified
		{
			get
			{
				return wedsFieldSpecified;
			}
			set
			{
				wedsFieldSpecified = value;
				RaisePropertyChanged("WedsSpecified");
			}
		}

		[XmlAttribute]
		public bool Thur
		{
			get
			{
				return thurField;
			}
			set
			{
				thurField = value;
				RaisePropertyChanged("Thur");
			}
		}

		[XmlIgnore]
		public bool ThurSpecified
		{
			get
			{
				return thurFieldSpecified;
			}
			set
			{
				thurFieldSpecified = value;
				RaisePropertyChanged("ThurSpecified");
			}
		}

		[XmlAttribute]
		public bool Fri
		{
			get
			{
				return friField;
			}
			set
			{
				friField = value;
				RaisePropertyChanged("Fri");
			}
		}

		[XmlIgnore]
		public bool FriSpecified
		{
			get
			{
				return friFieldSpecified;
			}
			set
			{
				friFieldSpecified = value;
				RaisePropertyChanged("FriSpecified");
			}
		}

		[XmlAttribute]
		public bool Sat
		{
			get
			{
				return satField;
			}
			set
			{
				satField = value;
				RaisePropertyChanged("Sat");
			}
		}

		[XmlIgnore]
		public bool SatSpecified
		{
			get
			{
				return satFieldSpecified;
			}
			set
			{
				satFieldSpecified = value;
				RaisePropertyChanged("SatSpecified");
			}
		}

		[XmlAttribute]
		public bool Sun
		{
			get
			{
				return sunField;
			}
			set
			{
				sunField = value;
				RaisePropertyChanged("Sun");
			}
		}

		[XmlIgnore]
		public bool SunSpecified
		{
			get
			{
				return sunFieldSpecified;
			}
			set
			{
				sunFieldSpecified = value;
				RaisePropertyChanged("SunSpecified");
			}
		}

		protected void RaisePropertyChanged(string propertyName)
		{
			var propertyChanged = this.PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[GeneratedCode("System.Xml", "4.0.30319.18408")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[Serializable]
	[XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05")]
	public class DOW_RestrictionsTypeArrivalDaysOfWeek : INotifyPropertyChanged
	{
		private bool monField;

		private bool monFieldSpecified;

		private bool tueField;

		private bool tueFieldSpecified;

		private bool wedsField;

		private bool wedsFieldSpecified;

		private bool thurField;

		private bool thurFieldSpecified;

		private bool friField;

		private bool friFieldSpecified;

		private bool satField;

		private bool satFieldSpecified;

		private bool sunField;

		private bool sunFieldSpecified;

		public event PropertyChangedEventHandler PropertyChanged;

		[XmlAttribute]
		public bool Mon
		{
			get
			{
				return monField;
			}
			set
			{
				monField = value;
				RaisePropertyChanged("Mon");
			}
		}

		[XmlIgnore]
		public bool MonSpecified
		{
			get
			{
				return monFieldSpecified;
			}
			set
			{
				monFieldSpecified = value;
				RaisePropertyChanged("MonSpecified");
			}
		}

		[XmlAttribute]
		public bool Tue
		{
			get
			{
				return tueField;
			}
			set
			{
				tueField = value;
				RaisePropertyChanged("Tue");
			}
		}

		[XmlIgnore]
		public bool TueSpecified
		{
			get
			{
				return tueFieldSpecified;
			}
			set
			{
				tueFieldSpecified = value;
				RaisePropertyChanged("TueSpecified");
			}
		}

		[XmlAttribute]
		public bool Weds
		{
			get
			{
				return wedsField;
			}
			set
			{
				wedsField = value;
				RaisePropertyChanged("Weds");
			}
		}

		[XmlIgnore]
		public bool WedsSpecified
		{
			get
			{
				return wedsFieldSpecified;
			}
			set
			{
				wedsFieldSpecified = value;
				RaisePropertyChanged("WedsSpecified");
			}
		}

		[XmlAttribute]
		public bool Thur
		{
			get
			{
				return thurField;
			}
			set
			{
				thurField = value;
				RaisePropertyChanged("Thur");
			}
		}

		[XmlIgnore]
		public bool ThurSpecified
		{
			get
			{
				return thurFieldSpecified;
			}
			set
			{
				thurFieldSpecified = value;
				RaisePropertyChanged("ThurSpecified");
			}
		}

		[XmlAttribute]
		public bool Fri
		{
			get
			{
				return friField;
			}
			set
			{
				friField = value;
				RaisePropertyChanged("Fri");
			}
		}

		[XmlIgnore]
		public bool FriSpecified
		{
			get
			{
				return friFieldSpecified;
			}
			set
			{
				friFieldSpecified = value;
				RaisePropertyChanged("FriSpecified");
			}
		}

		[XmlAttribute]
		public bool Sat
		{
			get
			{
				return satField;
			}
			set
			{
				satField = value;
				RaisePropertyChanged("Sat");
			}
		}

		[XmlIgnore]
		public bool SatSpecified
		{
			get
			{
				return satFieldSpecified;
			}
			set
			{
				satFieldSpecified = value;
				RaisePropertyChanged("SatSpecified");
			}
		}

		[XmlAttribute]
		public bool Sun
		{
			get
			{
				return sunField;
			}
			set
			{
				sunField = value;
				RaisePropertyChanged("Sun");
			}
		}

		[XmlIgnore]
		public bool SunSpecified
		{
			get
			{
				return sunFieldSpecified;
			}
			set
			{
				sunFieldSpecified = value;
				RaisePropertyChanged("SunSpecified");
			}
		}

		protected void RaisePropertyChanged(string propertyName)
		{
			var propertyChanged = this.PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[GeneratedCode("System.Xml", "4.0.30319.18408")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[Serializable]
	[XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05")]
	public class DOW_RestrictionsTypeDepartureDaysOfWeek : INotifyPropertyChanged
	{
		private bool monField;

		private bool monFieldSpecified;

		private bool tueField;

		private bool tueFieldSpecified;

		private bool wedsField;

		private bool wedsFieldSpecified;

		private bool thurField;

		private bool thurFieldSpecified;

		private bool friField;

		private bool friFieldSpecified;

		private bool satField;

		private bool satFieldSpecified;

		private bool sunField;

		private bool sunFieldSpecified;

		public event PropertyChangedEventHandler PropertyChanged;

		[XmlAttribute]
		public bool Mon
		{
			get
			{
				return monField;
			}
			set
			{
				monField = value;
				RaisePropertyChanged("Mon");
			}
		}

		[XmlIgnore]
		public bool MonSpecified
		{
			get
			{
				return monFieldSpecified;
			}
			set
			{
				monFieldSpecified = value;
				RaisePropertyChanged("MonSpecified");
			}
		}

		[XmlAttribute]
		public bool Tue
		{
			get
			{
				return tueField;
			}
			set
			{
				tueField = value;
				RaisePropertyChanged("Tue");
			}
		}

		[XmlIgnore]
		public bool TueSpecified
		{
			get
			{
				return tueFieldSpecified;
			}
			set
			{
				tueFieldSpecified = value;
				RaisePropertyChanged("TueSpecified");
			}
		}

		[XmlAttribute]
		public bool Weds
		{
			get
			{
				return wedsField;
			}
			set
			{
				wedsField = value;
				RaisePropertyChanged("Weds");
			}
		}

		[XmlIgnore]
		public bool WedsSpecified
		{
			get
			{
				return wedsFieldSpecified;
			}
			set
			{
				wedsFieldSpecified = value;
				RaisePropertyChanged("WedsSpecified");
			}
		}

		[XmlAttribute]
		public bool Thur
		{
			get
			{
				return thurField;
			}
			set
			{
				thurField = value;
				RaisePropertyChanged("Thur");
			}
		}

		[XmlIgnore]
		public bool ThurSpecified
		{
			get
			{
				return thurFieldSpecified;
			}
			set
			{
				thurFieldSpecified = value;
				RaisePropertyChanged("ThurSpecified");
			}
		}

		[XmlAttribute]
		public bool Fri
		{
			get
			{
				return friField;
			}
			set
			{
				friField = value;
				RaisePropertyChanged("Fri");
			}
		}

		[XmlIgnore]
		public bool FriSpecified
		{
			get
			{
				return friFieldSpecified;
			}
			set
			{
				friFieldSpecified = value;
				RaisePropertyChanged("FriSpecified");
			}
		}

		[XmlAttribute]
		public bool Sat
		{
			get
			{
				return satField;
			}
			set
			{
				satField = value;
				RaisePropertyChanged("Sat");
			}
		}

		[XmlIgnore]
		public bool SatSpecified
		{
			get
			{
				return satFieldSpecified;
			}
			set
			{
				satFieldSpecified = value;
				RaisePropertyChanged("SatSpecified");
			}
		}

		[XmlAttribute]
		public bool Sun
		{
			get
			{
				return sunField;
			}
			set
			{
				sunField = value;
				RaisePropertyChanged("Sun");
			}
		}

		[XmlIgnore]
		public bool SunSpecified
		{
			get
			{
				return sunFieldSpecified;
			}
			set
			{
				sunFieldSpecified = value;
				RaisePropertyChanged("SunSpecified");
			}
		}

		protected void RaisePropertyChanged(string propertyName)
		{
			var propertyChanged = this.PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[GeneratedCode("System.Xml", "4.0.30319.18408")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[Serializable]
	[XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05")]
	public class DOW_RestrictionsTypeRequiredDaysOfWeek : INotifyPropertyChanged
	{
		private bool monField;

		private bool monFieldSpecified;

		private bool tueField;

		private bool tueFieldSpecified;

		private bool wedsField;

		private bool wedsFieldSpecified;

		private bool thurField;

		private bool thurFieldSpecified;

		private bool friField;

		private bool friFieldSpecified;

		private bool satField;

		private bool satFieldSpecified;

		private bool sunField;

		private bool sunFieldSpecified;

		public event PropertyChangedEventHandler PropertyChanged;

		[XmlAttribute]
		public bool Mon
		{
			get
			{
				return monField;
			}
			set
			{
				monField = value;
				RaisePropertyChanged("Mon");
			}
		}

		[XmlIgnore]
		public bool MonSpecified
		{
			get
			{
				return monFieldSpecified;
			}
			set
			{
				monFieldSpecified = value;
				RaisePropertyChanged("MonSpecified");
			}
		}

		[XmlAttribute]
		public bool Tue
		{
			get
			{
				return tueField;
			}
			set
			{
				tueField = value;
				RaisePropertyChanged("Tue");
			}
		}

		[XmlIgnore]
		public bool TueSpecified
		{
			get
			{
				return tueFieldSpecified;
			}
			set
			{
				tueFieldSpecified = value;
				RaisePropertyChanged("TueSpecified");
			}
		}

		[XmlAttribute]
		public bool Weds
		{
			get
			{
				return wedsField;
			}
			set
			{
				wedsField = value;
				RaisePropertyChanged("Weds");
			}
		}

		[XmlIgnore]
		public bool WedsSpecified
		{
			get
			{
				return wedsFieldSpecified;
			}
			set
			{
				wedsFieldSpecified = value;
				RaisePropertyChanged("WedsSpecified");
			}
		}

		[XmlAttribute]
		public bool Thur
		{
			get
			{
				return thurField;
			}
			set
			{
				thurField = value;
				RaisePropertyChanged("Thur");
			}
		}

		[XmlIgnore]
		public bool ThurSpecified
		{
			get
			{
				return thurFieldSpecified;
			}
			set
			{
				thurFieldSpecified = value;
				RaisePropertyChanged("ThurSpecified");
			}
		}

		[XmlAttribute]
		public bool Fri
		{
			get
			{
				return friField;
			}
			set
			{
				friField = value;
				RaisePropertyChanged("Fri");
			}
		}

		[XmlIgnore]
		public bool FriSpecified
		{
			get
			{
				return friFieldSpecified;
			}
			set
			{
				friFieldSpecified = value;
				RaisePropertyChanged("FriSpecified");
			}
		}

		[XmlAttribute]
		public bool Sat
		{
			get
			{
				return satField;
			}
			set
			{
				satField = value;
				RaisePropertyChanged("Sat");
			}
		}

		[XmlIgnore]
		public bool SatSpecified
		{
			get
			{
				return satFieldSpecified;
			}
			set
			{
				satFieldSpecified = value;
				RaisePropertyChanged("SatSpecified");
			}
		}

		[XmlAttribute]
		public bool Sun
		{
			get
			{
				return sunField;
			}
			set
			{
				sunField = value;
				RaisePropertyChanged("Sun");
			}
		}

		[XmlIgnore]
		public bool SunSpecified
		{
			get
			{
				return sunFieldSpecified;
			}
			set
			{
				sunFieldSpecified = value;
				RaisePropertyChanged("SunSpecified");
			}
		}

		protected void RaisePropertyChanged(string propertyName)
		{
			var propertyChanged = this.PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[GeneratedCode("System.Xml", "4.0.30319.18408")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[Serializable]
	[XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05")]
	public class BookingRulesTypeBookingRuleAcceptableGuarantee : GuaranteeType
	{
		private BookingRulesTypeBookingRuleAcceptableGuaranteeGuaranteePolicyType guaranteePolicyTypeField;

		private bool guaranteePolicyTypeFieldSpecified;

		private string paymentTypeField;

		private string currencyCodeField;

		private string decimalPlacesField;

		private string unacceptablePaymentTypeField;

		[XmlAttribute]
		public BookingRulesTypeBookingRuleAcceptableGuaranteeGuaranteePolicyType GuaranteePolicyType
		{
			get
			{
				return guaranteePolicyTypeField;
			}
			set
			{
				guaranteePolicyTypeField = value;
				RaisePropertyChanged("GuaranteePolicyType");
			}
		}

		[XmlIgnore]
		public bool GuaranteePolicyTypeSpecified
		{
			get
			{
				return guaranteePolicyTypeFieldSpecified;
			}
			set
			{
				guaranteePolicyTypeFieldSpecified = value;
				RaisePropertyChanged("GuaranteePolicyTypeSpecified");
			}
		}

		[XmlAttribute]
		public string PaymentType
		{
			get
			{
				return paymentTypeField;
			}
			set
			{
				paymentTypeField = value;
				RaisePropertyChanged("PaymentType");
			}
		}

		[XmlAttribute]
		public string CurrencyCode
		{
			get
			{
				return currencyCodeField;
			}
			set
			{
				currencyCodeField = value;
				RaisePropertyChanged("CurrencyCode");
			}
		}

		[XmlAttribute(DataType = "nonNegativeInteger")]
		public string DecimalPlaces
		{
			get
			{
				return decimalPlacesField;
			}
			set
			{
				decimalPlacesField = value;
				RaisePropertyChanged("DecimalPlaces");
			}
		}

		[XmlAttribute]
		public string UnacceptablePaymentType
		{
			get
			{
				return unacceptablePaymentTypeField;
			}
			set
			{
				unacceptablePaymentTypeField = value;
				RaisePropertyChanged("UnacceptablePaymentType");
			}
		}
	}
}
