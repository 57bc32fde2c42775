using System;
using System.Runtime.InteropServices;

namespace DrabeRoGoogleAPI
{
	/// <summary>
	/// COM clients bind to this Guid and to the member order below. Changing either, or any
	/// signature, breaks callers built against the current layout.
	/// </summary>
	[Guid("9D2F6A31-4C8E-4B7A-8E15-2A6C0F3D7B94")]
	[ComVisible(true)]
	public interface IDrabeRoGoogleAPI
	{
		string RevokeToken(string clientID, string clientsecret, string user);

		string CreateOrUpdateContact(string clientID, string clientsecret, int timeoutInSec, string user, string folder, string prefixename, string firstname, string lastname, string organizationName, string organizationTitle, string email, string mobilePhone, string homePhone, string fax, string id, string street, string neighborhood, string postcode, string city, string pays, string note, DateTime birthday);

		string CreateDraftGmail(string clientID, string clientsecret, int timeoutInSec, string user, string from, string to, string replyto, string subject, string body, string attachments, bool isBodyHtml, bool open);
	}
}
