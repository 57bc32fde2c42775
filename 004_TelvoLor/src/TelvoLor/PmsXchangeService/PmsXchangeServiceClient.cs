using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using System.Xml.Serialization;

namespace TelvoLor.PmsXchangeService
{
    /// <summary>
    /// The untyped contract the client sends through: Mono's WCF does not handle message contracts
    /// with XmlSerializerFormat, so the SOAP message is built and read here.
    /// </summary>
    [ServiceContract(Namespace = "http://www.opentravel.org/OTA/2003/05")]
    public interface IPmsXchangeService
    {
        /// <summary>
        /// Action and ReplyAction "*" let one operation carry every request and accept any reply,
        /// so the action string given in Call decides the SOAPAction sent.
        /// </summary>
        [OperationContract(Action = "*", ReplyAction = "*")]
        Message Invoke(Message request);
    }

    /// <summary>
    /// pmsXchange SOAP 1.1 client: the body is the OTA request element, the header the WS-Security
    /// Security element holding the UsernameToken.
    /// </summary>
    public class PmsXchangeServiceClient : ClientBase<IPmsXchangeService>
    {
        /// <summary>
        /// Shared by all clients, so it is locked. Each XmlSerializer built with an
        /// XmlRootAttribute generates an assembly that is never unloaded, so one is kept per type,
        /// root name and namespace.
        /// </summary>
        private static readonly Dictionary<string, XmlSerializer> s_serializers = new Dictionary<string, XmlSerializer>();

        public PmsXchangeServiceClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public MessageAcknowledgementType HotelAvailNotifRQ(SecurityHeaderType Security, OTA_HotelAvailNotifRQ OTA_HotelAvailNotifRQ)
        {
            return this.Call<MessageAcknowledgementType>("HotelAvailNotifRQ", Security, OTA_HotelAvailNotifRQ);
        }

        public OTA_ResRetrieveRS ReadRQ(SecurityHeaderType Security, OTA_ReadRQ OTA_ReadRQ)
        {
            return this.Call<OTA_ResRetrieveRS>("ReadRQ", Security, OTA_ReadRQ);
        }

        public MessageAcknowledgementType NotifReportRQ(SecurityHeaderType Security, OTA_NotifReportRQ OTA_NotifReportRQ)
        {
            return this.Call<MessageAcknowledgementType>("NotifReportRQ", Security, OTA_NotifReportRQ);
        }

        /// <summary>
        /// Sends one request and reads the answer's body element into T, whatever its name. An empty
        /// body gives null; a SOAP fault is thrown as a FaultException.
        /// </summary>
        private T Call<T>(string action, SecurityHeaderType security, object request) where T : class
        {
            // BodyWriter base(true) marks the body as buffered, so it may be written more than
            // once.
            Message message = Message.CreateMessage(MessageVersion.Soap11, action, new SerializerBodyWriter(request));
            message.Headers.Add(new SecurityHeader(security));
            // The body reader lives only while the reply is open, so deserializing must stay
            // inside this using.
            using (Message reply = this.Channel.Invoke(message))
            {
                if (reply.IsFault)
                {
                    // int.MaxValue puts no size limit on the fault that is read.
                    throw new FaultException(MessageFault.CreateFault(reply, int.MaxValue));
                }
                if (reply.IsEmpty)
                {
                    return null;
                }
                XmlDictionaryReader reader = reply.GetReaderAtBodyContents();
                // The root name and namespace come from the reply, so the same T reads whatever
                // element the service answers with.
                return (T)Serializer(typeof(T), reader.LocalName, reader.NamespaceURI).Deserialize(reader);
            }
        }

        private static XmlSerializer Serializer(Type type, string name, string ns)
        {
            lock (s_serializers)
            {
                string key = type.FullName + "|" + name + "|" + ns;
                XmlSerializer serializer;
                if (!s_serializers.TryGetValue(key, out serializer))
                {
                    serializer = new XmlSerializer(type, new XmlRootAttribute(name) { Namespace = ns });
                    s_serializers[key] = serializer;
                }
                return serializer;
            }
        }

        private class SerializerBodyWriter : BodyWriter
        {
            private readonly object body;

            public SerializerBodyWriter(object body) : base(true)
            {
                this.body = body;
            }

            protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
            {
                // The plain (Type) constructor reuses the framework's generated serializer, so no
                // local cache is needed here.
                new XmlSerializer(this.body.GetType()).Serialize(writer, this.body);
            }
        }

        private class SecurityHeader : MessageHeader
        {
            private readonly SecurityHeaderType security;

            public SecurityHeader(SecurityHeaderType security)
            {
                this.security = security;
            }

            public override string Name
            {
                get { return "Security"; }
            }

            public override string Namespace
            {
                get { return "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd"; }
            }

            protected override void OnWriteHeaderContents(XmlDictionaryWriter writer, MessageVersion messageVersion)
            {
                // Only the elements in Any are written, in order, so the UsernameToken must
                // already be built as XmlElements there.
                foreach (XmlElement element in this.security.Any)
                {
                    element.WriteTo(writer);
                }
            }
        }
    }
}
