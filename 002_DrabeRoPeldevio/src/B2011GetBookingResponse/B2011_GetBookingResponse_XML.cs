namespace B2011GetBookingResponse {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class message {
        
        private object[] successField;
        
        private messageFailure[] failureField;
        
        private messageWarning[] warningField;
        
        private Bookings[] bookingsField;
        
        [System.Xml.Serialization.XmlElementAttribute("success")]
        public object[] success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("failure")]
        public messageFailure[] failure {
            get {
                return this.failureField;
            }
            set {
                this.failureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("warning")]
        public messageWarning[] warning {
            get {
                return this.warningField;
            }
            set {
                this.warningField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bookings")]
        public Bookings[] bookings {
            get {
                return this.bookingsField;
            }
            set {
                this.bookingsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Booking {
        
        private BookingCustomer customerField;
        
        private BookingRoom[] roomsField;
        
        private BookingComment[] distributorField;
        
        private string idField;
        
        private ActionList actionField;
        
        private decimal totalAmountField;
        
        private decimal paidAmountField;
        
        private decimal dueAmountField;
        
        private string originField;
        
        private int originIdField;
        
        private string distributorIdField;
        
        private string[] currencyField;
        
        private string dateField;
        
        private string lastModificationDateField;
        
        private int paxCountField;
        
        private string arrivalTimeField;
        
        public BookingCustomer customer {
            get {
                return this.customerField;
            }
            set {
                this.customerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("room", IsNullable=false)]
        public BookingRoom[] rooms {
            get {
                return this.roomsField;
            }
            set {
                this.roomsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("comment", IsNullable=false)]
        public BookingComment[] distributor {
            get {
                return this.distributorField;
            }
            set {
                this.distributorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ActionList action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal paidAmount {
            get {
                return this.paidAmountField;
            }
            set {
                this.paidAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal dueAmount {
            get {
                return this.dueAmountField;
            }
            set {
                this.dueAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int originId {
            get {
                return this.originIdField;
            }
            set {
                this.originIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string distributorId {
            get {
                return this.distributorIdField;
            }
            set {
                this.distributorIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string[] currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lastModificationDate {
            get {
                return this.lastModificationDateField;
            }
            set {
                this.lastModificationDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int paxCount {
            get {
                return this.paxCountField;
            }
            set {
                this.paxCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string arrivalTime {
            get {
                return this.arrivalTimeField;
            }
            set {
                this.arrivalTimeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class BookingCustomer {
        
        private BookingCustomerContact contactField;
        
        private BookingCustomerCreditCard creditCardField;
        
        private string commentField;
        
        private string commentInternField;
        
        private string firstNameField;
        
        private string lastNameField;
        
        private string titleField;
        
        public BookingCustomerContact contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
        
        public BookingCustomerCreditCard creditCard {
            get {
                return this.creditCardField;
            }
            set {
                this.creditCardField = value;
            }
        }
        
        public string comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        public string commentIntern {
            get {
                return this.commentInternField;
            }
            set {
                this.commentInternField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string firstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Bookings {
        
        private Booking[] bookingField;
        
        private string hotelIdField;
        
        [System.Xml.Serialization.XmlElementAttribute("booking")]
        public Booking[] booking {
            get {
                return this.bookingField;
            }
            set {
                this.bookingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string hotelId {
            get {
                return this.hotelIdField;
            }
            set {
                this.hotelIdField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BookingRoom {
        
        private BookingRoomGuest[] guestsField;
        
        private BookingRoomStay[] staysField;
        
        private BookingRoomExtra[] extrasField;
        
        private string commentField;
        
        private ActionList statusField;
        
        private string uniqueIdField;
        
        private string idField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("guest", IsNullable=false)]
        public BookingRoomGuest[] guests {
            get {
                return this.guestsField;
            }
            set {
                this.guestsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("stay", IsNullable=false)]
        public BookingRoomStay[] stays {
            get {
                return this.staysField;
            }
            set {
                this.staysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("extra", IsNullable=false)]
        public BookingRoomExtra[] extras {
            get {
                return this.extrasField;
            }
            set {
                this.extrasField = value;
            }
        }
        
        public string comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ActionList status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uniqueId {
            get {
                return this.uniqueIdField;
            }
            set {
                this.uniqueIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class BookingRoomGuest {
        
        private string firstNameField;
        
        private string lastNameField;
        
        private BookingRoomGuestAgeRange ageRangeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string firstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BookingRoomGuestAgeRange ageRange {
            get {
                return this.ageRangeField;
            }
            set {
                this.ageRangeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum BookingRoomGuestAgeRange {
        
        /// <remarks/>
        ADULT,
        
        /// <remarks/>
        CHILD,
        
        /// <remarks/>
        INFANT,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class BookingRoomStay {
        
        private string fromField;
        
        private string toField;
        
        private string rateCodeField;
        
        private int quantityField;
        
        private decimal unitPriceField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string from {
            get {
                return this.fromField;
            }
            set {
                this.fromField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string to {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rateCode {
            get {
                return this.rateCodeField;
            }
            set {
                this.rateCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal unitPrice {
            get {
                return this.unitPriceField;
            }
            set {
                this.unitPriceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class BookingRoomExtra {
        
        private string extraCodeField;
        
        private int quantityField;
        
        private decimal unitPriceField;
        
        private int inclusiveField;
        
        private PricingType pricingTypeField;
        
        private string fromField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string extraCode {
            get {
                return this.extraCodeField;
            }
            set {
                this.extraCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal unitPrice {
            get {
                return this.unitPriceField;
            }
            set {
                this.unitPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int inclusive {
            get {
                return this.inclusiveField;
            }
            set {
                this.inclusiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PricingType pricingType {
            get {
                return this.pricingTypeField;
            }
            set {
                this.pricingTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string from {
            get {
                return this.fromField;
            }
            set {
                this.fromField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum PricingType {
        
        /// <remarks/>
        PerStay,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum ActionList {
        
        /// <remarks/>
        Create,
        
        /// <remarks/>
        Modify,
        
        /// <remarks/>
        Cancel,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class BookingCustomerContact {
        
        private BookingCustomerContactAddress addressField;
        
        private string emailField;
        
        private string phoneField;
        
        private string faxField;
        
        public BookingCustomerContactAddress address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class BookingCustomerContactAddress {
        
        private string cityField;
        
        private string postalCodeField;
        
        private string countryField;
        
        private string ValueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string postalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class BookingCustomerCreditCard {
        
        private string tokenField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BookingComment {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Error {
        
        private string commentField;
        
        private string typeField;
        
        private string messageField;
        
        public string comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class messageFailure : Error {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class messageWarning : Error {
    }
}
