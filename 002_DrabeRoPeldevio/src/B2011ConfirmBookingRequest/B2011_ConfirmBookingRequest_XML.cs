namespace B2011ConfirmBookingRequest {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class message {
        
        private Authentication authenticationField;
        
        private messageBookingConfirmations bookingConfirmationsField;
        
        public Authentication authentication {
            get {
                return this.authenticationField;
            }
            set {
                this.authenticationField = value;
            }
        }
        
        public messageBookingConfirmations bookingConfirmations {
            get {
                return this.bookingConfirmationsField;
            }
            set {
                this.bookingConfirmationsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Authentication {
        
        private string passwordField;
        
        private string loginField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string login {
            get {
                return this.loginField;
            }
            set {
                this.loginField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class messageBookingConfirmations {
        
        private messageBookingConfirmationsBookingConfirmation[] bookingConfirmationField;
        
        private string hotelIdField;
        
        [System.Xml.Serialization.XmlElementAttribute("bookingConfirmation")]
        public messageBookingConfirmationsBookingConfirmation[] bookingConfirmation {
            get {
                return this.bookingConfirmationField;
            }
            set {
                this.bookingConfirmationField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class messageBookingConfirmationsBookingConfirmation {
        
        private string uniqueIdField;
        
        private string providerIdField;
        
        private ActionList statusField;
        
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
        public string providerId {
            get {
                return this.providerIdField;
            }
            set {
                this.providerIdField = value;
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
}
