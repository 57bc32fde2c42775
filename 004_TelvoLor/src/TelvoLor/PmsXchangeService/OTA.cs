using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace TelvoLor.PmsXchangeService
{
    [Serializable]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.18408")]
    [DesignerCategory("code")]
    public class SecurityHeaderType : INotifyPropertyChanged
    {
        private System.Xml.XmlElement[] anyField;

        [XmlAnyElement(Order = 0)]
        public System.Xml.XmlElement[] Any
        {
            get { return this.anyField; }
            set
            {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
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
    public class SourceType : INotifyPropertyChanged
    {
        private SourceTypeRequestorID requestorIDField;

        [XmlElement(Order = 0)]
        public SourceTypeRequestorID RequestorID
        {
            get { return this.requestorIDField; }
            set
            {
                this.requestorIDField = value;
                this.RaisePropertyChanged("RequestorID");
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
    public class SourceTypeRequestorID : INotifyPropertyChanged
    {
        private string typeField;
        private string iDField;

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
        public string ID
        {
            get { return this.iDField; }
            set
            {
                this.iDField = value;
                this.RaisePropertyChanged("ID");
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
    [XmlRoot(Namespace = "http://www.opentravel.org/OTA/2003/05", IsNullable = false)]
    public class OTA_HotelAvailNotifRQ : INotifyPropertyChanged
    {
        private SourceType[] pOSField;
        private OTA_HotelAvailNotifRQAvailStatusMessages availStatusMessagesField;
        private string echoTokenField;
        private DateTime timeStampField;
        private bool timeStampSpecifiedField;
        private decimal versionField;

        [XmlArray(Order = 0)]
        [XmlArrayItem("Source", IsNullable = false)]
        public SourceType[] POS
        {
            get { return this.pOSField; }
            set
            {
                this.pOSField = value;
                this.RaisePropertyChanged("POS");
            }
        }

        [XmlElement(Order = 1)]
        public OTA_HotelAvailNotifRQAvailStatusMessages AvailStatusMessages
        {
            get { return this.availStatusMessagesField; }
            set
            {
                this.availStatusMessagesField = value;
                this.RaisePropertyChanged("AvailStatusMessages");
            }
        }

        [XmlAttribute]
        public string EchoToken
        {
            get { return this.echoTokenField; }
            set
            {
                this.echoTokenField = value;
                this.RaisePropertyChanged("EchoToken");
            }
        }

        [XmlAttribute]
        public DateTime TimeStamp
        {
            get { return this.timeStampField; }
            set
            {
                this.timeStampField = value;
                this.RaisePropertyChanged("TimeStamp");
            }
        }

        [XmlIgnore]
        public bool TimeStampSpecified
        {
            get { return this.timeStampSpecifiedField; }
            set
            {
                this.timeStampSpecifiedField = value;
                this.RaisePropertyChanged("TimeStampSpecified");
            }
        }

        [XmlAttribute]
        public decimal Version
        {
            get { return this.versionField; }
            set
            {
                this.versionField = value;
                this.RaisePropertyChanged("Version");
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
    public class OTA_HotelAvailNotifRQAvailStatusMessages : INotifyPropertyChanged
    {
        private AvailStatusMessageType[] availStatusMessageField;
        private string hotelCodeField;

        [XmlElement("AvailStatusMessage", Order = 0)]
        public AvailStatusMessageType[] AvailStatusMessage
        {
            get { return this.availStatusMessageField; }
            set
            {
                this.availStatusMessageField = value;
                this.RaisePropertyChanged("AvailStatusMessage");
            }
        }

        [XmlAttribute]
        public string HotelCode
        {
            get { return this.hotelCodeField; }
            set
            {
                this.hotelCodeField = value;
                this.RaisePropertyChanged("HotelCode");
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
    public class AvailStatusMessageType : INotifyPropertyChanged
    {
        private StatusApplicationControlType statusApplicationControlField;
        private string bookingLimitField;

        [XmlElement(Order = 0)]
        public StatusApplicationControlType StatusApplicationControl
        {
            get { return this.statusApplicationControlField; }
            set
            {
                this.statusApplicationControlField = value;
                this.RaisePropertyChanged("StatusApplicationControl");
            }
        }

        [XmlAttribute(DataType = "nonNegativeInteger")]
        public string BookingLimit
        {
            get { return this.bookingLimitField; }
            set
            {
                this.bookingLimitField = value;
                this.RaisePropertyChanged("BookingLimit");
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
    public class StatusApplicationControlType : INotifyPropertyChanged
    {
        private string startField;
        private string endField;
        private string invTypeCodeField;

        [XmlAttribute]
        public string Start
        {
            get { return this.startField; }
            set
            {
                this.startField = value;
                this.RaisePropertyChanged("Start");
            }
        }

        [XmlAttribute]
        public string End
        {
            get { return this.endField; }
            set
            {
                this.endField = value;
                this.RaisePropertyChanged("End");
            }
        }

        [XmlAttribute]
        public string InvTypeCode
        {
            get { return this.invTypeCodeField; }
            set
            {
                this.invTypeCodeField = value;
                this.RaisePropertyChanged("InvTypeCode");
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
    public class MessageAcknowledgementType : INotifyPropertyChanged
    {
        private object[] itemsField;

        [XmlElement("Errors", typeof(ErrorsType), Order = 0)]
        [XmlElement("Success", typeof(SuccessType), Order = 0)]
        [XmlElement("Warnings", typeof(WarningsType), Order = 0)]
        public object[] Items
        {
            get { return this.itemsField; }
            set
            {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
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
    public class SuccessType : INotifyPropertyChanged
    {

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
    public class WarningsType : INotifyPropertyChanged
    {
        private WarningType[] warningField;

        [XmlElement("Warning", Order = 0)]
        public WarningType[] Warning
        {
            get { return this.warningField; }
            set
            {
                this.warningField = value;
                this.RaisePropertyChanged("Warning");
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
    public class WarningType : INotifyPropertyChanged
    {
        private string valueField;

        [XmlText]
        public string Value
        {
            get { return this.valueField; }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
    public class ErrorsType : INotifyPropertyChanged
    {
        private ErrorType[] errorField;

        [XmlElement("Error", Order = 0)]
        public ErrorType[] Error
        {
            get { return this.errorField; }
            set
            {
                this.errorField = value;
                this.RaisePropertyChanged("Error");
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
    public class ErrorType : INotifyPropertyChanged
    {
        private string valueField;

        [XmlText]
        public string Value
        {
            get { return this.valueField; }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
    [XmlRoot(Namespace = "http://www.opentravel.org/OTA/2003/05", IsNullable = false)]
    public class OTA_ReadRQ : INotifyPropertyChanged
    {
        private SourceType[] pOSField;
        private OTA_ReadRQReadRequests readRequestsField;
        private string echoTokenField;
        private DateTime timeStampField;
        private bool timeStampSpecifiedField;
        private decimal versionField;

        [XmlArray(Order = 0)]
        [XmlArrayItem("Source", IsNullable = false)]
        public SourceType[] POS
        {
            get { return this.pOSField; }
            set
            {
                this.pOSField = value;
                this.RaisePropertyChanged("POS");
            }
        }

        [XmlElement(Order = 1)]
        public OTA_ReadRQReadRequests ReadRequests
        {
            get { return this.readRequestsField; }
            set
            {
                this.readRequestsField = value;
                this.RaisePropertyChanged("ReadRequests");
            }
        }

        [XmlAttribute]
        public string EchoToken
        {
            get { return this.echoTokenField; }
            set
            {
                this.echoTokenField = value;
                this.RaisePropertyChanged("EchoToken");
            }
        }

        [XmlAttribute]
        public DateTime TimeStamp
        {
            get { return this.timeStampField; }
            set
            {
                this.timeStampField = value;
                this.RaisePropertyChanged("TimeStamp");
            }
        }

        [XmlIgnore]
        public bool TimeStampSpecified
        {
            get { return this.timeStampSpecifiedField; }
            set
            {
                this.timeStampSpecifiedField = value;
                this.RaisePropertyChanged("TimeStampSpecified");
            }
        }

        [XmlAttribute]
        public decimal Version
        {
            get { return this.versionField; }
            set
            {
                this.versionField = value;
                this.RaisePropertyChanged("Version");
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
    public class OTA_ReadRQReadRequests : INotifyPropertyChanged
    {
        private object[] itemsField;

        [XmlElement("HotelReadRequest", typeof(OTA_ReadRQReadRequestsHotelReadRequest), Order = 0)]
        public object[] Items
        {
            get { return this.itemsField; }
            set
            {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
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
    public class OTA_ReadRQReadRequestsHotelReadRequest : INotifyPropertyChanged
    {
        private OTA_ReadRQReadRequestsHotelReadRequestSelectionCriteria selectionCriteriaField;
        private string hotelCodeField;

        [XmlElement(Order = 0)]
        public OTA_ReadRQReadRequestsHotelReadRequestSelectionCriteria SelectionCriteria
        {
            get { return this.selectionCriteriaField; }
            set
            {
                this.selectionCriteriaField = value;
                this.RaisePropertyChanged("SelectionCriteria");
            }
        }

        [XmlAttribute]
        public string HotelCode
        {
            get { return this.hotelCodeField; }
            set
            {
                this.hotelCodeField = value;
                this.RaisePropertyChanged("HotelCode");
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
    public class OTA_ReadRQReadRequestsHotelReadRequestSelectionCriteria : INotifyPropertyChanged
    {
        private OTA_ReadRQReadRequestsHotelReadRequestSelectionCriteriaSelectionType selectionTypeField;
        private bool selectionTypeSpecifiedField;

        [XmlAttribute]
        public OTA_ReadRQReadRequestsHotelReadRequestSelectionCriteriaSelectionType SelectionType
        {
            get { return this.selectionTypeField; }
            set
            {
                this.selectionTypeField = value;
                this.RaisePropertyChanged("SelectionType");
            }
        }

        [XmlIgnore]
        public bool SelectionTypeSpecified
        {
            get { return this.selectionTypeSpecifiedField; }
            set
            {
                this.selectionTypeSpecifiedField = value;
                this.RaisePropertyChanged("SelectionTypeSpecified");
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
    [XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.18408")]
    public enum OTA_ReadRQReadRequestsHotelReadRequestSelectionCriteriaSelectionType
    {
        Undelivered,
    }

    [Serializable]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.18408")]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://www.opentravel.org/OTA/2003/05", IsNullable = false)]
    public class OTA_ResRetrieveRS : INotifyPropertyChanged
    {
        private object[] itemsField;

        [XmlElement("Errors", typeof(ErrorsType), Order = 0)]
        [XmlElement("ReservationsList", typeof(OTA_ResRetrieveRSReservationsList), Order = 0)]
        [XmlElement("Success", typeof(SuccessType), Order = 0)]
        [XmlElement("Warnings", typeof(WarningsType), Order = 0)]
        public object[] Items
        {
            get { return this.itemsField; }
            set
            {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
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
    public class OTA_ResRetrieveRSReservationsList : INotifyPropertyChanged
    {
        private object[] itemsField;

        [XmlElement("HotelReservation", typeof(HotelReservationType), Order = 0)]
        public object[] Items
        {
            get { return this.itemsField; }
            set
            {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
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
    public class HotelReservationType : INotifyPropertyChanged
    {
        private UniqueID_Type[] uniqueIDField;
        private RoomStayType[] roomStaysField;
        private ServiceType[] servicesField;
        private ResGuestType[] resGuestsField;
        private ResGlobalInfoType resGlobalInfoField;
        private DateTime createDateTimeField;
        private DateTime lastModifyDateTimeField;
        private string resStatusField;

        [XmlElement("UniqueID", Order = 0)]
        public UniqueID_Type[] UniqueID
        {
            get { return this.uniqueIDField; }
            set
            {
                this.uniqueIDField = value;
                this.RaisePropertyChanged("UniqueID");
            }
        }

        [XmlArray(Order = 1)]
        [XmlArrayItem("RoomStay", IsNullable = false)]
        public RoomStayType[] RoomStays
        {
            get { return this.roomStaysField; }
            set
            {
                this.roomStaysField = value;
                this.RaisePropertyChanged("RoomStays");
            }
        }

        [XmlArray(Order = 2)]
        [XmlArrayItem("Service", IsNullable = false)]
        public ServiceType[] Services
        {
            get { return this.servicesField; }
            set
            {
                this.servicesField = value;
                this.RaisePropertyChanged("Services");
            }
        }

        [XmlArray(Order = 3)]
        [XmlArrayItem("ResGuest", IsNullable = false)]
        public ResGuestType[] ResGuests
        {
            get { return this.resGuestsField; }
            set
            {
                this.resGuestsField = value;
                this.RaisePropertyChanged("ResGuests");
            }
        }

        [XmlElement(Order = 4)]
        public ResGlobalInfoType ResGlobalInfo
        {
            get { return this.resGlobalInfoField; }
            set
            {
                this.resGlobalInfoField = value;
                this.RaisePropertyChanged("ResGlobalInfo");
            }
        }

        [XmlAttribute]
        public DateTime CreateDateTime
        {
            get { return this.createDateTimeField; }
            set
            {
                this.createDateTimeField = value;
                this.RaisePropertyChanged("CreateDateTime");
            }
        }

        [XmlAttribute]
        public DateTime LastModifyDateTime
        {
            get { return this.lastModifyDateTimeField; }
            set
            {
                this.lastModifyDateTimeField = value;
                this.RaisePropertyChanged("LastModifyDateTime");
            }
        }

        [XmlAttribute]
        public string ResStatus
        {
            get { return this.resStatusField; }
            set
            {
                this.resStatusField = value;
                this.RaisePropertyChanged("ResStatus");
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
    public class UniqueID_Type : INotifyPropertyChanged
    {
        private string typeField;
        private string iDField;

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
        public string ID
        {
            get { return this.iDField; }
            set
            {
                this.iDField = value;
                this.RaisePropertyChanged("ID");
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
    public class ResGlobalInfoType : INotifyPropertyChanged
    {
        private ParagraphType[] commentsField;
        private TotalType totalField;
        private HotelReservationIDsTypeHotelReservationID[] hotelReservationIDsField;

        [XmlArray(Order = 0)]
        [XmlArrayItem("Comment", IsNullable = false)]
        public ParagraphType[] Comments
        {
            get { return this.commentsField; }
            set
            {
                this.commentsField = value;
                this.RaisePropertyChanged("Comments");
            }
        }

        [XmlElement(Order = 1)]
        public TotalType Total
        {
            get { return this.totalField; }
            set
            {
                this.totalField = value;
                this.RaisePropertyChanged("Total");
            }
        }

        [XmlArray(Order = 2)]
        [XmlArrayItem("HotelReservationID", IsNullable = false)]
        public HotelReservationIDsTypeHotelReservationID[] HotelReservationIDs
        {
            get { return this.hotelReservationIDsField; }
            set
            {
                this.hotelReservationIDsField = value;
                this.RaisePropertyChanged("HotelReservationIDs");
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
    public class HotelReservationIDsTypeHotelReservationID : INotifyPropertyChanged
    {
        private string resID_TypeField;
        private string resID_ValueField;
        private string resID_SourceField;

        [XmlAttribute]
        public string ResID_Type
        {
            get { return this.resID_TypeField; }
            set
            {
                this.resID_TypeField = value;
                this.RaisePropertyChanged("ResID_Type");
            }
        }

        [XmlAttribute]
        public string ResID_Value
        {
            get { return this.resID_ValueField; }
            set
            {
                this.resID_ValueField = value;
                this.RaisePropertyChanged("ResID_Value");
            }
        }

        [XmlAttribute]
        public string ResID_Source
        {
            get { return this.resID_SourceField; }
            set
            {
                this.resID_SourceField = value;
                this.RaisePropertyChanged("ResID_Source");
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
    public class TotalType : INotifyPropertyChanged
    {
        private decimal amountBeforeTaxField;
        private decimal amountAfterTaxField;
        private string currencyCodeField;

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
    public class ParagraphType : INotifyPropertyChanged
    {
        private string[] textField;

        [XmlElement("Text", Order = 0)]
        public string[] Text
        {
            get { return this.textField; }
            set
            {
                this.textField = value;
                this.RaisePropertyChanged("Text");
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
    public class RoomStayType : INotifyPropertyChanged
    {
        private RoomRateType[] roomRatesField;
        private GuestCountTypeGuestCount[] guestCountsField;

        [XmlArray(Order = 0)]
        [XmlArrayItem("RoomRate", IsNullable = false)]
        public RoomRateType[] RoomRates
        {
            get { return this.roomRatesField; }
            set
            {
                this.roomRatesField = value;
                this.RaisePropertyChanged("RoomRates");
            }
        }

        [XmlArray(Order = 1)]
        [XmlArrayItem("GuestCount", IsNullable = false)]
        public GuestCountTypeGuestCount[] GuestCounts
        {
            get { return this.guestCountsField; }
            set
            {
                this.guestCountsField = value;
                this.RaisePropertyChanged("GuestCounts");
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
    public class RoomRateType : INotifyPropertyChanged
    {
        private AmountType[] ratesField;
        private string roomTypeCodeField;
        private string ratePlanCodeField;

        [XmlArray(Order = 0)]
        [XmlArrayItem("Rate", IsNullable = false)]
        public AmountType[] Rates
        {
            get { return this.ratesField; }
            set
            {
                this.ratesField = value;
                this.RaisePropertyChanged("Rates");
            }
        }

        [XmlAttribute]
        public string RoomTypeCode
        {
            get { return this.roomTypeCodeField; }
            set
            {
                this.roomTypeCodeField = value;
                this.RaisePropertyChanged("RoomTypeCode");
            }
        }

        [XmlAttribute]
        public string RatePlanCode
        {
            get { return this.ratePlanCodeField; }
            set
            {
                this.ratePlanCodeField = value;
                this.RaisePropertyChanged("RatePlanCode");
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
    public class GuestCountTypeGuestCount : INotifyPropertyChanged
    {
        private string ageQualifyingCodeField;
        private int countField;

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

        [XmlAttribute]
        public int Count
        {
            get { return this.countField; }
            set
            {
                this.countField = value;
                this.RaisePropertyChanged("Count");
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
    public class ServiceType : INotifyPropertyChanged
    {
        private AmountType[] priceField;
        private string serviceInventoryCodeField;
        private int quantityField;
        private bool inclusiveField;

        [XmlElement("Price", Order = 0)]
        public AmountType[] Price
        {
            get { return this.priceField; }
            set
            {
                this.priceField = value;
                this.RaisePropertyChanged("Price");
            }
        }

        [XmlAttribute]
        public string ServiceInventoryCode
        {
            get { return this.serviceInventoryCodeField; }
            set
            {
                this.serviceInventoryCodeField = value;
                this.RaisePropertyChanged("ServiceInventoryCode");
            }
        }

        [XmlAttribute]
        public int Quantity
        {
            get { return this.quantityField; }
            set
            {
                this.quantityField = value;
                this.RaisePropertyChanged("Quantity");
            }
        }

        [XmlAttribute]
        public bool Inclusive
        {
            get { return this.inclusiveField; }
            set
            {
                this.inclusiveField = value;
                this.RaisePropertyChanged("Inclusive");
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
    public class ResGuestType : INotifyPropertyChanged
    {
        private ProfilesTypeProfileInfo[] profilesField;

        [XmlArray(Order = 0)]
        [XmlArrayItem("ProfileInfo", IsNullable = false)]
        public ProfilesTypeProfileInfo[] Profiles
        {
            get { return this.profilesField; }
            set
            {
                this.profilesField = value;
                this.RaisePropertyChanged("Profiles");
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
    public class ProfilesTypeProfileInfo : INotifyPropertyChanged
    {
        private ProfileType profileField;

        [XmlElement(Order = 0)]
        public ProfileType Profile
        {
            get { return this.profileField; }
            set
            {
                this.profileField = value;
                this.RaisePropertyChanged("Profile");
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
    public class ProfileType : INotifyPropertyChanged
    {
        private CustomerType customerField;

        [XmlElement(Order = 0)]
        public CustomerType Customer
        {
            get { return this.customerField; }
            set
            {
                this.customerField = value;
                this.RaisePropertyChanged("Customer");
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
    public class CustomerType : INotifyPropertyChanged
    {
        private PersonNameType personNameField;
        private CustomerTypeTelephone[] telephoneField;
        private string[] emailField;
        private CustomerTypeAddress[] addressField;

        [XmlElement(Order = 0)]
        public PersonNameType PersonName
        {
            get { return this.personNameField; }
            set
            {
                this.personNameField = value;
                this.RaisePropertyChanged("PersonName");
            }
        }

        [XmlElement("Telephone", Order = 1)]
        public CustomerTypeTelephone[] Telephone
        {
            get { return this.telephoneField; }
            set
            {
                this.telephoneField = value;
                this.RaisePropertyChanged("Telephone");
            }
        }

        [XmlElement("Email", Order = 2)]
        public string[] Email
        {
            get { return this.emailField; }
            set
            {
                this.emailField = value;
                this.RaisePropertyChanged("Email");
            }
        }

        [XmlElement("Address", Order = 3)]
        public CustomerTypeAddress[] Address
        {
            get { return this.addressField; }
            set
            {
                this.addressField = value;
                this.RaisePropertyChanged("Address");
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
    public class PersonNameType : INotifyPropertyChanged
    {
        private string[] namePrefixField;
        private string[] givenNameField;
        private string surnameField;

        [XmlElement("NamePrefix", Order = 0)]
        public string[] NamePrefix
        {
            get { return this.namePrefixField; }
            set
            {
                this.namePrefixField = value;
                this.RaisePropertyChanged("NamePrefix");
            }
        }

        [XmlElement("GivenName", Order = 1)]
        public string[] GivenName
        {
            get { return this.givenNameField; }
            set
            {
                this.givenNameField = value;
                this.RaisePropertyChanged("GivenName");
            }
        }

        [XmlElement(Order = 2)]
        public string Surname
        {
            get { return this.surnameField; }
            set
            {
                this.surnameField = value;
                this.RaisePropertyChanged("Surname");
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
    public class CustomerTypeTelephone : INotifyPropertyChanged
    {
        private string phoneNumberField;

        [XmlAttribute]
        public string PhoneNumber
        {
            get { return this.phoneNumberField; }
            set
            {
                this.phoneNumberField = value;
                this.RaisePropertyChanged("PhoneNumber");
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
    public class CustomerTypeAddress : INotifyPropertyChanged
    {
        private string[] addressLineField;
        private string cityNameField;
        private string postalCodeField;
        private CountryNameType countryNameField;

        [XmlElement("AddressLine", Order = 0)]
        public string[] AddressLine
        {
            get { return this.addressLineField; }
            set
            {
                this.addressLineField = value;
                this.RaisePropertyChanged("AddressLine");
            }
        }

        [XmlElement(Order = 1)]
        public string CityName
        {
            get { return this.cityNameField; }
            set
            {
                this.cityNameField = value;
                this.RaisePropertyChanged("CityName");
            }
        }

        [XmlElement(Order = 2)]
        public string PostalCode
        {
            get { return this.postalCodeField; }
            set
            {
                this.postalCodeField = value;
                this.RaisePropertyChanged("PostalCode");
            }
        }

        [XmlElement(Order = 3)]
        public CountryNameType CountryName
        {
            get { return this.countryNameField; }
            set
            {
                this.countryNameField = value;
                this.RaisePropertyChanged("CountryName");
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
    public class CountryNameType : INotifyPropertyChanged
    {
        private string codeField;

        [XmlAttribute]
        public string Code
        {
            get { return this.codeField; }
            set
            {
                this.codeField = value;
                this.RaisePropertyChanged("Code");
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
    [XmlRoot(Namespace = "http://www.opentravel.org/OTA/2003/05", IsNullable = false)]
    public class OTA_NotifReportRQ : INotifyPropertyChanged
    {
        private object[] itemsField;
        private OTA_NotifReportRQNotifDetails notifDetailsField;
        private string echoTokenField;
        private DateTime timeStampField;
        private bool timeStampSpecifiedField;
        private decimal versionField;

        [XmlElement("Errors", typeof(ErrorsType), Order = 0)]
        [XmlElement("Success", typeof(SuccessType), Order = 0)]
        [XmlElement("Warnings", typeof(WarningsType), Order = 0)]
        public object[] Items
        {
            get { return this.itemsField; }
            set
            {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
            }
        }

        [XmlElement(Order = 1)]
        public OTA_NotifReportRQNotifDetails NotifDetails
        {
            get { return this.notifDetailsField; }
            set
            {
                this.notifDetailsField = value;
                this.RaisePropertyChanged("NotifDetails");
            }
        }

        [XmlAttribute]
        public string EchoToken
        {
            get { return this.echoTokenField; }
            set
            {
                this.echoTokenField = value;
                this.RaisePropertyChanged("EchoToken");
            }
        }

        [XmlAttribute]
        public DateTime TimeStamp
        {
            get { return this.timeStampField; }
            set
            {
                this.timeStampField = value;
                this.RaisePropertyChanged("TimeStamp");
            }
        }

        [XmlIgnore]
        public bool TimeStampSpecified
        {
            get { return this.timeStampSpecifiedField; }
            set
            {
                this.timeStampSpecifiedField = value;
                this.RaisePropertyChanged("TimeStampSpecified");
            }
        }

        [XmlAttribute]
        public decimal Version
        {
            get { return this.versionField; }
            set
            {
                this.versionField = value;
                this.RaisePropertyChanged("Version");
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
    public class OTA_NotifReportRQNotifDetails : INotifyPropertyChanged
    {
        private OTA_NotifReportRQNotifDetailsHotelNotifReport hotelNotifReportField;

        [XmlElement(Order = 0)]
        public OTA_NotifReportRQNotifDetailsHotelNotifReport HotelNotifReport
        {
            get { return this.hotelNotifReportField; }
            set
            {
                this.hotelNotifReportField = value;
                this.RaisePropertyChanged("HotelNotifReport");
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
    public class OTA_NotifReportRQNotifDetailsHotelNotifReport : INotifyPropertyChanged
    {
        private object itemField;

        [XmlElement("HotelReservations", typeof(OTA_NotifReportRQNotifDetailsHotelNotifReportHotelReservations), Order = 0)]
        public object Item
        {
            get { return this.itemField; }
            set
            {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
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
    public class OTA_NotifReportRQNotifDetailsHotelNotifReportHotelReservations : INotifyPropertyChanged
    {
        private OTA_NotifReportRQNotifDetailsHotelNotifReportHotelReservationsHotelReservation[] hotelReservationField;

        [XmlElement("HotelReservation", Order = 0)]
        public OTA_NotifReportRQNotifDetailsHotelNotifReportHotelReservationsHotelReservation[] HotelReservation
        {
            get { return this.hotelReservationField; }
            set
            {
                this.hotelReservationField = value;
                this.RaisePropertyChanged("HotelReservation");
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
    public class OTA_NotifReportRQNotifDetailsHotelNotifReportHotelReservationsHotelReservation : HotelReservationType
    {
    }

    [Serializable]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.18408")]
    [DesignerCategory("code")]
    public class DiscountType : INotifyPropertyChanged
    {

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
    public class GuaranteeType : INotifyPropertyChanged
    {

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
    public class FeeType : INotifyPropertyChanged
    {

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
    public class CancelPenaltiesType : INotifyPropertyChanged
    {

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
    public class RequiredPaymentsTypeGuaranteePayment : INotifyPropertyChanged
    {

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
    public class HotelAdditionalChargesType : INotifyPropertyChanged
    {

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
    [XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.18408")]
    public enum TimeUnitType
    {
        Year,
        Month,
        Week,
        Day,
        Hour,
        Second,
        FullDuration,
        Minute,
    }

    [Serializable]
    [XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.18408")]
    public enum DayOfWeekType
    {
        Mon,
        Tue,
        Weds,
        Thur,
        Fri,
        Sat,
        Sun,
    }

    [Serializable]
    [XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.18408")]
    public enum AmountTypeDiscountAppliesTo
    {
        Base,
        AdditionalGuestAmount,
        Fee,
    }

    [Serializable]
    [XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.18408")]
    public enum BookingRulesTypeBookingRuleAcceptableGuaranteeGuaranteePolicyType
    {
        NoGuaranteesAccepted,
        GuaranteesAccepted,
        GuaranteesRequired,
        DepositRequired,
        GuaranteesNotRequired,
        DepositNotRequired,
        PrepayRequired,
        PrepayNotRequired,
        NoDepositsAccepted,
    }
}
