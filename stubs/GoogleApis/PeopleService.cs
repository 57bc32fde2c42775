// Replacement for Google.Apis.PeopleService.v1, which NuGet does not serve here: only the members
// that DrabeRoGoogleAPI calls, built on the served Google.Apis package, each call being the REST
// request of Google's People API.
using System.Collections.Generic;
using Google.Apis.Requests;
using Google.Apis.Services;
using Google.Apis.Util;
using Newtonsoft.Json;

namespace Google.Apis.PeopleService.v1
{
    public class PeopleServiceService : BaseClientService
    {
        public PeopleServiceService(Initializer initializer) : base(initializer)
        {
            People = new PeopleResource(this);
            ContactGroups = new ContactGroupsResource(this);
        }

        public override IList<string> Features => new string[0];
        public override string Name => "people";
        public override string BaseUri => BaseUriOverride ?? "https://people.googleapis.com/";
        public override string BasePath => "";

        public virtual PeopleResource People { get; }
        public virtual ContactGroupsResource ContactGroups { get; }

        public static class Scope
        {
            public static string Contacts = "https://www.googleapis.com/auth/contacts";
        }
    }

    /// <summary>A request of this API: its REST path, HTTP method and JSON body.</summary>
    public abstract class PeopleServiceRequest<TResponse> : ClientServiceRequest<TResponse>
    {
        private readonly string methodName, httpMethod, restPath;
        private readonly object body;

        protected PeopleServiceRequest(IClientService service, string methodName, string httpMethod, string restPath, object body) : base(service)
        {
            this.methodName = methodName;
            this.httpMethod = httpMethod;
            this.restPath = restPath;
            this.body = body;
            InitParameters();
        }

        public override string MethodName => methodName;
        public override string HttpMethod => httpMethod;
        public override string RestPath => restPath;
        protected override object GetBody() => body;

        protected void AddQueryParameter(string name)
        {
            RequestParameters.Add(name, new Google.Apis.Discovery.Parameter { Name = name, IsRequired = false, ParameterType = "query" });
        }
    }

    public class ContactGroupsResource
    {
        private readonly IClientService service;

        public ContactGroupsResource(IClientService service)
        {
            this.service = service;
        }

        public virtual ListRequest List() => new ListRequest(service);

        public virtual CreateRequest Create(Data.CreateContactGroupRequest body) => new CreateRequest(service, body);

        /// <summary>
        /// This stub sends no parameters and its response has no page token, so only the first page
        /// is read; the public class has PageSize, PageToken, SyncToken and GroupFields.
        /// </summary>
        public class ListRequest : PeopleServiceRequest<Data.ListContactGroupsResponse>
        {
            public ListRequest(IClientService service) : base(service, "list", "GET", "v1/contactGroups", null) { }
        }

        public class CreateRequest : PeopleServiceRequest<Data.ContactGroup>
        {
            public CreateRequest(IClientService service, Data.CreateContactGroupRequest body) : base(service, "create", "POST", "v1/contactGroups", body) { }
        }
    }

    public class PeopleResource
    {
        private readonly IClientService service;

        public PeopleResource(IClientService service)
        {
            this.service = service;
        }

        public virtual SearchContactsRequest SearchContacts() => new SearchContactsRequest(service);

        public virtual BatchCreateContactsRequest BatchCreateContacts(Data.BatchCreateContactsRequest body) => new BatchCreateContactsRequest(service, body);

        public virtual BatchUpdateContactsRequest BatchUpdateContacts(Data.BatchUpdateContactsRequest body) => new BatchUpdateContactsRequest(service, body);

        /// <summary>
        /// Only query and readMask are sent in this stub; the public class also offers PageSize and
        /// Sources.
        /// </summary>
        public class SearchContactsRequest : PeopleServiceRequest<Data.SearchResponse>
        {
            public SearchContactsRequest(IClientService service) : base(service, "searchContacts", "GET", "v1/people:searchContacts", null) { }

            [RequestParameter("query", RequestParameterType.Query)]
            public virtual string Query { get; set; }

            [RequestParameter("readMask", RequestParameterType.Query)]
            public virtual object ReadMask { get; set; }

            protected override void InitParameters()
            {
                base.InitParameters();
                AddQueryParameter("query");
                AddQueryParameter("readMask");
            }
        }

        public class BatchCreateContactsRequest : PeopleServiceRequest<Data.BatchCreateContactsResponse>
        {
            public BatchCreateContactsRequest(IClientService service, Data.BatchCreateContactsRequest body) : base(service, "batchCreateContacts", "POST", "v1/people:batchCreateContacts", body) { }
        }

        public class BatchUpdateContactsRequest : PeopleServiceRequest<Data.BatchUpdateContactsResponse>
        {
            public BatchUpdateContactsRequest(IClientService service, Data.BatchUpdateContactsRequest body) : base(service, "batchUpdateContacts", "POST", "v1/people:batchUpdateContacts", body) { }
        }
    }
}

namespace Google.Apis.PeopleService.v1.Data
{
    public class ContactGroup
    {
        [JsonProperty("resourceName")] public virtual string ResourceName { get; set; }
        [JsonProperty("name")] public virtual string Name { get; set; }
        [JsonProperty("formattedName")] public virtual string FormattedName { get; set; }
    }

    public class ListContactGroupsResponse
    {
        [JsonProperty("contactGroups")] public virtual IList<ContactGroup> ContactGroups { get; set; }
    }

    public class CreateContactGroupRequest
    {
        [JsonProperty("contactGroup")] public virtual ContactGroup ContactGroup { get; set; }
    }

    public class SearchResponse
    {
        [JsonProperty("results")] public virtual IList<SearchResult> Results { get; set; }
    }

    public class SearchResult
    {
        [JsonProperty("person")] public virtual Person Person { get; set; }
    }

    public class Person
    {
        [JsonProperty("resourceName")] public virtual string ResourceName { get; set; }
        [JsonProperty("etag")] public virtual string ETag { get; set; }
        [JsonProperty("names")] public virtual IList<Name> Names { get; set; }
        [JsonProperty("nicknames")] public virtual IList<Nickname> Nicknames { get; set; }
        [JsonProperty("emailAddresses")] public virtual IList<EmailAddress> EmailAddresses { get; set; }
        [JsonProperty("phoneNumbers")] public virtual IList<PhoneNumber> PhoneNumbers { get; set; }
        [JsonProperty("organizations")] public virtual IList<Organization> Organizations { get; set; }
        [JsonProperty("memberships")] public virtual IList<Membership> Memberships { get; set; }
        [JsonProperty("addresses")] public virtual IList<Address> Addresses { get; set; }
        [JsonProperty("biographies")] public virtual IList<Biography> Biographies { get; set; }
        [JsonProperty("birthdays")] public virtual IList<Birthday> Birthdays { get; set; }
    }

    public class Name
    {
        [JsonProperty("displayName")] public virtual string DisplayName { get; set; }
        [JsonProperty("familyName")] public virtual string FamilyName { get; set; }
        [JsonProperty("givenName")] public virtual string GivenName { get; set; }
        [JsonProperty("honorificPrefix")] public virtual string HonorificPrefix { get; set; }
    }

    public class Nickname
    {
        [JsonProperty("value")] public virtual string Value { get; set; }
    }

    public class EmailAddress
    {
        [JsonProperty("type")] public virtual string Type { get; set; }
        [JsonProperty("value")] public virtual string Value { get; set; }
    }

    public class PhoneNumber
    {
        [JsonProperty("type")] public virtual string Type { get; set; }
        [JsonProperty("value")] public virtual string Value { get; set; }
    }

    public class Organization
    {
        [JsonProperty("type")] public virtual string Type { get; set; }
        [JsonProperty("name")] public virtual string Name { get; set; }
        [JsonProperty("title")] public virtual string Title { get; set; }
    }

    public class Membership
    {
        [JsonProperty("contactGroupMembership")] public virtual ContactGroupMembership ContactGroupMembership { get; set; }
    }

    public class ContactGroupMembership
    {
        [JsonProperty("contactGroupResourceName")] public virtual string ContactGroupResourceName { get; set; }
    }

    public class Address
    {
        [JsonProperty("type")] public virtual string Type { get; set; }
        [JsonProperty("streetAddress")] public virtual string StreetAddress { get; set; }
        [JsonProperty("extendedAddress")] public virtual string ExtendedAddress { get; set; }
        [JsonProperty("postalCode")] public virtual string PostalCode { get; set; }
        [JsonProperty("city")] public virtual string City { get; set; }
        [JsonProperty("countryCode")] public virtual string CountryCode { get; set; }
    }

    public class Biography
    {
        [JsonProperty("contentType")] public virtual string ContentType { get; set; }
        [JsonProperty("value")] public virtual string Value { get; set; }
    }

    public class Birthday
    {
        [JsonProperty("date")] public virtual Date Date { get; set; }
    }

    public class Date
    {
        [JsonProperty("day")] public virtual int? Day { get; set; }
        [JsonProperty("month")] public virtual int? Month { get; set; }
        [JsonProperty("year")] public virtual int? Year { get; set; }
    }

    public class ContactToCreate
    {
        [JsonProperty("contactPerson")] public virtual Person ContactPerson { get; set; }
    }

    public class BatchCreateContactsRequest
    {
        [JsonProperty("contacts")] public virtual IList<ContactToCreate> Contacts { get; set; }
    }

    /// <summary>
    /// Empty in this stub, so the created people in the reply are dropped; the public class exposes
    /// them as CreatedPeople.
    /// </summary>
    public class BatchCreateContactsResponse
    {
    }

    public class BatchUpdateContactsRequest
    {
        [JsonProperty("contacts")] public virtual IDictionary<string, Person> Contacts { get; set; }
        [JsonProperty("updateMask")] public virtual object UpdateMask { get; set; }
    }

    /// <summary>
    /// Empty in this stub, so the updated people in the reply are dropped; the public class exposes
    /// them as UpdateResult.
    /// </summary>
    public class BatchUpdateContactsResponse
    {
    }
}
