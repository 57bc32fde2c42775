// Replacement for Google.Apis.Gmail.v1, which NuGet does not serve here: only the members that
// DrabeRoGoogleAPI calls, built on the served Google.Apis package, each call being the REST request
// of Google's Gmail API.
using System.Collections.Generic;
using Google.Apis.Requests;
using Google.Apis.Services;
using Google.Apis.Util;
using Newtonsoft.Json;

namespace Google.Apis.Gmail.v1
{
    public class GmailService : BaseClientService
    {
        public GmailService(Initializer initializer) : base(initializer)
        {
            Users = new UsersResource(this);
        }

        public override IList<string> Features => new string[0];
        public override string Name => "gmail";
        public override string BaseUri => BaseUriOverride ?? "https://gmail.googleapis.com/";
        public override string BasePath => "";

        public virtual UsersResource Users { get; }

        public static class Scope
        {
            public static string GmailCompose = "https://www.googleapis.com/auth/gmail.compose";
        }
    }

    public class UsersResource
    {
        public UsersResource(IClientService service)
        {
            Drafts = new DraftsResource(service);
        }

        public virtual DraftsResource Drafts { get; }

        public class DraftsResource
        {
            private readonly IClientService service;

            public DraftsResource(IClientService service)
            {
                this.service = service;
            }

            public virtual CreateRequest Create(Data.Draft body, string userId) => new CreateRequest(service, body, userId);

            public class CreateRequest : ClientServiceRequest<Data.Draft>
            {
                private readonly Data.Draft body;

                public CreateRequest(IClientService service, Data.Draft body, string userId) : base(service)
                {
                    this.body = body;
                    UserId = userId;
                    InitParameters();
                }

                [RequestParameter("userId", RequestParameterType.Path)]
                public virtual string UserId { get; private set; }

                public override string MethodName => "create";
                public override string HttpMethod => "POST";
                public override string RestPath => "gmail/v1/users/{userId}/drafts";
                protected override object GetBody() => body;

                protected override void InitParameters()
                {
                    base.InitParameters();
                    RequestParameters.Add("userId", new Google.Apis.Discovery.Parameter { Name = "userId", IsRequired = true, ParameterType = "path" });
                }
            }
        }
    }
}

namespace Google.Apis.Gmail.v1.Data
{
    public class Draft
    {
        [JsonProperty("id")] public virtual string Id { get; set; }
        [JsonProperty("message")] public virtual Message Message { get; set; }
    }

    /// <summary>
    /// Only id, threadId and raw are kept in this stub; the public class also carries labels,
    /// snippet, payload and the other fields.
    /// </summary>
    public class Message
    {
        [JsonProperty("id")] public virtual string Id { get; set; }
        [JsonProperty("threadId")] public virtual string ThreadId { get; set; }
        [JsonProperty("raw")] public virtual string Raw { get; set; }
    }
}
