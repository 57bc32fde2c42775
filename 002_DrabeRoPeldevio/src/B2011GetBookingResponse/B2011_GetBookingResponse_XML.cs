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
}
