/*
 * Exposes Google Contacts and Gmail operations to COM callers. Each public method reports failure
 * as a returned message string, and an empty string means success. Every operation first obtains
 * an OAuth credential through GetUserCredential, which shares a file-backed token store with
 * RevokeToken. With that credential it builds a People or Gmail service. CreateOrUpdateContact
 * resolves the target contact group through a short-lived static cache, finds an existing contact
 * by a tag kept in its nickname, merges the given fields and creates or updates it.
 * CreateDraftGmail turns a MailMessage into a raw MIME draft.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Auth.OAuth2.Flows;
using Google.Apis.PeopleService.v1;
using Google.Apis.PeopleService.v1.Data;
using Google.Apis.Gmail.v1;
using Google.Apis.Gmail.v1.Data;
using Google.Apis.Http;
using Google.Apis.Requests;
using Google.Apis.Util.Store;
using Google.Apis.Services;
using System.Net.Mail;
using MimeKit;
using System.Runtime.InteropServices;

namespace DrabeRoGoogleAPI
{
	/// <summary>
	/// The fixed GUID and ClassInterfaceType.None give COM clients a stable class identity, and
	/// they reach members only through IDrabeRoGoogleAPI.
	/// </summary>
	[Guid("0443AD18-B05E-4876-AC9D-1338FD72AEAF")]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	public class DrabeRoGoogleAPI : IDrabeRoGoogleAPI
	{
		static readonly string ApplicationName = "DrabeRo";
		/// <summary>
		/// Folder name for the FileDataStore. With fullPath false it sits under the user's
		/// application data folder. Authorization and revocation both open it with this same name,
		/// so RevokeToken finds the token that GetUserCredential saved.
		/// </summary>
		static readonly string FileDataStoreName = "DrabeRoGoogleAPI";
		/// <summary>
		/// Maps a contact group's formatted name to its resource name, and is shared by every
		/// instance of this class. Entries are stored for 15 seconds.
		/// </summary>
		private static Cache<string, string> s_groupCache;
		/// <summary>
		/// Time of the last successful contact save. It starts at the default value, so the first
		/// search in a process always sends the warm-up query.
		/// </summary>
		private static DateTimeOffset s_lastWarmUpDatetime;
		/// <summary>
		/// When DRABERO_GOOGLE_BASE_URI is set, both services and the token revocation are reached at
		/// that address (a Google server on this machine); unset, Google's own addresses stay.
		/// </summary>
		private static string GoogleBaseUri => Environment.GetEnvironmentVariable("DRABERO_GOOGLE_BASE_URI");
		

		/// <summary>
		/// Runs once, before the first use of the class, so the resolver is in place before any
		/// Google API type has to be loaded.
		/// </summary>
		static DrabeRoGoogleAPI()
		{
			s_groupCache = new Cache<string, string>();

			AppDomain currentDomain = AppDomain.CurrentDomain;
			// When the runtime cannot find an assembly, this handler looks in a GoogleApi folder
			// beside this assembly. For a request naming Google.Apis.Gmail.v1, it tries
			// GoogleApi\Google.Apis.Gmail.v1.dll.
			currentDomain.AssemblyResolve += (sender, args) =>
			{
				string executingAssemblyPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
				string assemblyPath = Path.Combine(executingAssemblyPath, "GoogleApi", new AssemblyName(args.Name).Name + ".dll");
				if (!File.Exists(assemblyPath))
				{
					// Returning null lets the normal load failure go ahead.
					return null;
				}

				return Assembly.LoadFrom(assemblyPath);
			};
		}

		/// <summary>
		/// Returns an empty string and sets usercredential on success; otherwise it returns a
		/// message and leaves usercredential null. The scopes cover contacts and Gmail compose, so
		/// one stored token serves both public operations.
		/// </summary>
		private string GetUserCredential(
			string clientID,
			string clientsecret,
			int timeoutInSec,
			string user,
			out UserCredential usercredential
		)
		{
			usercredential = null;
			try
			{
				string[] scopes = { PeopleServiceService.Scope.Contacts, GmailService.Scope.GmailCompose };
				UserCredential credential = null;

				// Authorization may open a browser and block. Running it on a separate thread lets
				// the caller stop waiting after timeoutInSec.
				Thread t = new Thread(() =>
				{
					credential = GoogleWebAuthorizationBroker.AuthorizeAsync(
						new ClientSecrets
						{
							ClientId = clientID,
							ClientSecret = clientsecret,
						},
						scopes,
						user,
						CancellationToken.None,
						new FileDataStore(FileDataStoreName, false)).Result;
				})
				{
					// As a foreground thread, it keeps the process alive until authorization
					// finishes, even after the timeout message has been returned.
					IsBackground = false
				};

				t.Start();

				// Takes milliseconds, so 30 gives a 30000 ms wait. With 0, the timeout message
				// comes back unless the thread has already finished.
				if (!t.Join(timeoutInSec * 1000))
				{
					return "Authorization timeout.";
				}

				if (credential == null)
				{
					return "No credential defined.";
				}

				// Refreshes an expired token up front so the service calls that follow start with
				// a valid access token.
				if (credential.Token.IsExpired(credential.Flow.Clock))
				{
					if (!credential.RefreshTokenAsync(CancellationToken.None).Result)
					{
						return "Unable to refresh expired token";
					}
				}

				usercredential = credential;

				return string.Empty;
			}
			catch (Exception exception)
			{
				return exception.Message;
			}
		}

		// erases the oauth authentication token associated to the client id per user.  
		// https://developers.google.com/identity/protocols/oauth2/native-app#revoke  
		public string RevokeToken(
			string clientID,
			string clientsecret,
			string user
		)
		{
			// Get the storage of credentials
			GoogleAuthorizationCodeFlow flow = new GoogleAuthorizationCodeFlow(
				new GoogleAuthorizationCodeFlow.Initializer
				{
					ClientSecrets = new ClientSecrets
					{
						ClientId = clientID,
						ClientSecret = clientsecret,
					},
					DataStore = new FileDataStore(FileDataStoreName, false),
					RevokeTokenUrl = GoogleBaseUri == null ? GoogleAuthConsts.RevokeTokenUrl : GoogleBaseUri + "revoke"
				});

			// Nothing is loaded when no token is stored for user, and an empty string is still
			// returned.
			try
			{
				// Get the token to revoke
				Google.Apis.Auth.OAuth2.Responses.TokenResponse token = flow.LoadTokenAsync(user, CancellationToken.None).Result;

				// Good token exists  
				if (token != null)
				{
					// An expired token is refreshed first, so the revocation gets a current access
					// token.
					if (token.IsExpired(flow.Clock))
					{
						token = flow.RefreshTokenAsync(user, token.RefreshToken, CancellationToken.None).Result;
					}

					flow.RevokeTokenAsync(user, token.AccessToken, CancellationToken.None).Wait();
				}

				return string.Empty;
			}
			catch (Exception exception)
			{
				return exception.Message;
			}
		}

		public string CreateOrUpdateContact(
			string clientID,
			string clientsecret,
			int timeoutInSec,
			string user,
			string folder,
			string prefixename,
			string firstname,
			string lastname,
			string organizationName,
			string organizationTitle,
			string email,
			string mobilePhone,
			string homePhone,
			string fax,
			string id,
			string street,
			string neighborhood,
			string postcode,
			string city,
			string pays,
			string note,
			DateTime birthday
		)
		{
			// Calls the People service to create a contact, or update the one tagged with id, and
			// places it in the group named folder.
			UserCredential credential = null;
			// The credentials allow access to the corresponding google account
			// Google account selection in a browser
			string result = GetUserCredential(clientID, clientsecret, timeoutInSec, user, out credential);
			if (!string.IsNullOrEmpty(result))
			{
				return result;
			}

			PeopleServiceService service = new PeopleServiceService(new BaseClientService.Initializer
			{
				HttpClientInitializer = credential,
				ApplicationName = ApplicationName,
				BaseUri = GoogleBaseUri
			});

			// Gets the group id associated with the group
			string groupId = s_groupCache.Get(folder);
			// On a cache miss, the group is looked up by exact formatted name and created if
			// absent. The resulting resource name is then cached.
			if (string.IsNullOrEmpty(groupId))
			{
				try
				{
					// Retrieves group identifier in google contacts associated with application
					ContactGroupsResource contactGroups = new ContactGroupsResource(service);
					ContactGroupsResource.ListRequest listRequest = contactGroups.List();

					// Sent through Retry.Do, with an interval of one second and a count of 3.
					ListContactGroupsResponse groups = Retry.Do(
						() => listRequest.Execute(),
						TimeSpan.FromSeconds(1),
						3);

					ContactGroup group = groups.ContactGroups.FirstOrDefault(s => s.FormattedName == folder);

					if (group == null)
					{
						// Create the group if it does not existe
						ContactGroup createdGroup = new ContactGroup();
						createdGroup.Name = folder;

						ContactGroupsResource.CreateRequest request = contactGroups.Create(
							new CreateContactGroupRequest
							{
								ContactGroup = createdGroup
							});

						Retry.Do(
							() => request.Execute(),
							TimeSpan.FromSeconds(1),
							3);

						// Wait until group exists
						Thread t = new Thread(() =>
						{
							// This loop is a work around google api bugging :
							// CreateRequest request execution does not return the new group if we directly query to Google.
							// If we query repeatedly enough times(at least once every two seconds) we will get the new group finally 
							while (group == null)
							{
								Thread.Sleep(5000);
								groups = Retry.Do(() => listRequest.Execute(), TimeSpan.FromSeconds(1), 3);
								group = groups.ContactGroups.FirstOrDefault(s => s.FormattedName == folder);
							}
						})
						{
							IsBackground = false
						};

						t.Start();
						// The first poll happens only after a 5 second sleep, so a timeout under 5
						// seconds returns here before any re-query. The polling thread keeps
						// running after this return.
						if (!t.Join(timeoutInSec * 1000))
						{
							return "Unable to create group " + folder;
						}
						if (group == null)
						{
							return "Unable to create group " + folder;
						}
					}

					s_groupCache.Store(folder, group.ResourceName, TimeSpan.FromSeconds(15));
					groupId = group.ResourceName;
				}
				catch (Google.GoogleApiException e)
				{
					// On a 403, the stored token is revoked so the next call authorizes again.
					// RevokeToken's own result is ignored, and the API message is returned.
					if (e.Error.Code == 403)
					{
						RevokeToken(clientID, clientsecret, user);
					}
					return e.Message;
				}
				catch (AggregateException e)
				{
					// Messages from the inner exceptions are joined with commas, and repeats are
					// dropped.
					return string.Join(",", e.InnerExceptions.Select(s => s.Message).Distinct());
				}
				catch (Exception exception)
				{
					return exception.Message;
				}
			}

			Person foundPerson = null;
			try
			{
				PeopleResource.SearchContactsRequest contactRequest = service.People.SearchContacts();
				// Lists the person fields returned by the search. Each field later set in the
				// update mask must be read here, or the update would clear it.
				contactRequest.ReadMask = "addresses,biographies,birthdays,emailAddresses,memberships,names,nicknames,organizations,phoneNumbers";

				// Once 15 seconds or more have passed since the last successful save, an
				// empty-query search is sent before the tagged search, followed by a 500 ms pause.
				if (DateTimeOffset.Now - s_lastWarmUpDatetime >= TimeSpan.FromSeconds(15))
				{
					contactRequest.Query = string.Empty;
					Retry.Do(
						() => contactRequest.Execute(),
						TimeSpan.FromSeconds(1),
						4);
					Thread.Sleep(500);
				}

				// The guest code is saved as a nickname, so searching for the same tag finds the
				// contact again. For id "42" the query is "<DrabeRoID_42>".
				contactRequest.Query = string.Format("<DrabeRoID_{0}>", id);

				SearchResponse searchResponse = Retry.Do(
					() => contactRequest.Execute(),
					TimeSpan.FromSeconds(1),
					4);

				// Only exactly one match counts as found. Zero or several matches lead to creating
				// a new contact.
				if (searchResponse != null && searchResponse.Results != null && searchResponse.Results.Count == 1)
				{
					foundPerson = searchResponse.Results[0].Person;
				}
			}
			catch (Google.GoogleApiException e)
			{
				if (e.Error.Code == 403)
				{
					RevokeToken(clientID, clientsecret, user);
				}
				return e.Message;
			}
			catch (AggregateException e)
			{
				return string.Join(",", e.InnerExceptions.Select(s => s.Message).Distinct());
			}
			catch (Exception exception)
			{
				return exception.Message;
			}

			// isNew picks between a batch create and a batch update when the contact is saved.
			bool isNew = false;
			Person personToSave = foundPerson;
			if (personToSave == null)
			{
				// If the contact does not exist create a new one
				personToSave = new Person();
				isNew = true;
			}

			// Getting Firstname Lastname Etc (Name in access)
			// https://developers.google.com/google-apps/contacts/v3/#address_element
			if (!string.IsNullOrEmpty(prefixename) || !string.IsNullOrEmpty(lastname) || !string.IsNullOrEmpty(firstname))
			{
				// Surcharge the default Titre
				if (personToSave.Names == null)
				{
					personToSave.Names = new List<Name>();
				}

				if (personToSave.Names.Count == 0)
				{
					personToSave.Names.Add(new Name());
				}

				if (!string.IsNullOrEmpty(prefixename))
				{
					personToSave.Names[0].HonorificPrefix = prefixename;
				}

				if (!string.IsNullOrEmpty(lastname))
				{
					personToSave.Names[0].FamilyName = lastname;
				}

				if (!string.IsNullOrEmpty(firstname))
				{
					personToSave.Names[0].GivenName = firstname;
				}

				// Rebuilt from the stored parts, so first name Ann and last name Lee give "Ann
				// Lee". If a new contact has only a last name, GivenName is null and the result is
				// " Lee".
				personToSave.Names[0].DisplayName = personToSave.Names[0].GivenName + " " + personToSave.Names[0].FamilyName;
			}

			// https://developers.google.com/google-apps/contacts/v3/#email_element
			if (!string.IsNullOrEmpty(email))
			{
				if (personToSave.EmailAddresses == null)
				{
					personToSave.EmailAddresses = new List<EmailAddress>();
				}

				// Only the entry typed "home" is replaced; other email addresses are kept. The
				// phone, organization, address and biography blocks below follow the same pattern
				// with their own type keys.
				EmailAddress emailAddress = personToSave.EmailAddresses.FirstOrDefault(s => s.Type == "home");
				if (emailAddress == null)
				{
					personToSave.EmailAddresses.Add(new EmailAddress
					{
						Type = "home",
						Value = email
					});
				}
				else
				{
					emailAddress.Value = email;
				}
			}

			// https://developers.google.com/google-apps/contacts/v3/#phonenumber_element
			if (!string.IsNullOrEmpty(mobilePhone))
			{
				if (personToSave.PhoneNumbers == null)
				{
					personToSave.PhoneNumbers = new List<PhoneNumber>();
				}

				PhoneNumber phoneNumber = personToSave.PhoneNumbers.FirstOrDefault(s => s.Type == "mobile");
				if (phoneNumber == null)
				{
					personToSave.PhoneNumbers.Add(new PhoneNumber
					{
						Type = "mobile",
						Value = mobilePhone
					});
				}
				else
				{
					phoneNumber.Value = mobilePhone;
				}
			}

			if (!string.IsNullOrEmpty(homePhone))
			{
				if (personToSave.PhoneNumbers == null)
				{
					personToSave.PhoneNumbers = new List<PhoneNumber>();
				}

				PhoneNumber phoneNumber = personToSave.PhoneNumbers.FirstOrDefault(s => s.Type == "home");
				if (phoneNumber == null)
				{
					personToSave.PhoneNumbers.Add(new PhoneNumber
					{
						Type = "home",
						Value = homePhone
					});
				}
				else
				{
					phoneNumber.Value = homePhone;
				}
			}

			if (!string.IsNullOrEmpty(fax))
			{
				if (personToSave.PhoneNumbers == null)
				{
					personToSave.PhoneNumbers = new List<PhoneNumber>();
				}

				PhoneNumber phoneNumber = personToSave.PhoneNumbers.FirstOrDefault(s => s.Type == "workFax");
				if (phoneNumber == null)
				{
					personToSave.PhoneNumbers.Add(new PhoneNumber
					{
						Type = "workFax",
						Value = fax
					});
				}
				else
				{
					phoneNumber.Value = fax;
				}
			}

			if (!string.IsNullOrEmpty(organizationName) || !string.IsNullOrEmpty(organizationTitle))
			{
				if (personToSave.Organizations == null)
				{
					personToSave.Organizations = new List<Organization>();
				}
			}

			// By this point the Organizations list exists, because the block above created it
			// under the same condition.
			if (!string.IsNullOrEmpty(organizationName) || !string.IsNullOrEmpty(organizationTitle))
			{
				// Cherche un pro
				Organization organisation = personToSave.Organizations.FirstOrDefault(s => s.Type == "pro");
				if (organisation == null)
				{
					organisation = new Organization
					{
						Type = "pro",
					};
					personToSave.Organizations.Add(organisation);
				}
				if (!string.IsNullOrEmpty(organizationName))
				{
					organisation.Name = organizationName;
				}
				if (!string.IsNullOrEmpty(organizationTitle))
				{
					organisation.Title = organizationTitle;
				}
			}

			if (personToSave.Memberships == null)
			{
				personToSave.Memberships = new List<Membership>();
			}

			// The contact is added to the group once; an existing membership for groupId is left
			// as it is.
			Membership membership = personToSave.Memberships.FirstOrDefault(s => s.ContactGroupMembership.ContactGroupResourceName == groupId);
			if (membership == null)
			{
				membership = new Membership();
				membership.ContactGroupMembership = new ContactGroupMembership
				{
					ContactGroupResourceName = groupId
				};
				personToSave.Memberships.Add(membership);
			}

			// https://developers.google.com/google-apps/contacts/v3/#address_element
			if (!string.IsNullOrEmpty(street) || !string.IsNullOrEmpty(neighborhood) || !string.IsNullOrEmpty(postcode) || !string.IsNullOrEmpty(city) || !string.IsNullOrEmpty(pays))
			{
				if (personToSave.Addresses == null)
				{
					personToSave.Addresses = new List<Address>();
				}

				Address address = personToSave.Addresses.FirstOrDefault(s => s.Type == "home");
				if (address == null)
				{
					address = new Address
					{
						Type = "home"
					};
					personToSave.Addresses.Add(address);
				}

				// Once any address part is given, all five are written, including the empty ones.
				// Giving only a city therefore clears the stored street, neighborhood, postcode
				// and country.
				address.CountryCode = pays;
				address.PostalCode = postcode;
				address.City = city;
				address.StreetAddress = street;
				address.ExtendedAddress = neighborhood;
			}

			if (!string.IsNullOrEmpty(note))
			{
				if (personToSave.Biographies == null)
				{
					personToSave.Biographies = new List<Biography>();
				}

				Biography biography = personToSave.Biographies.FirstOrDefault(s => s.ContentType == "TEXT_PLAIN");
				if (biography == null)
				{
					biography = new Biography { ContentType = "TEXT_PLAIN" };
					personToSave.Biographies.Add(biography);
				}

				biography.Value = note;
			}

			// A birthday equal to this sentinel date means no birthday was given, and stored
			// birthdays are left untouched.
			if (birthday != new DateTime(1899, 12, 30))
			{
				if (personToSave.Birthdays == null)
				{
					personToSave.Birthdays = new List<Birthday>();
				}

				if (personToSave.Birthdays.Count == 0)
				{
					personToSave.Birthdays.Add(new Birthday());
				}

				// https://developers.google.com/google-apps/contacts/v3/#birthday_elements
				personToSave.Birthdays[0].Date = new Date
				{
					Day = birthday.Day,
					Month = birthday.Month,
					Year = birthday.Year,
				};
			}

			// On stocke le code <DrabeRoID_{id}> en surnom pour pouvoir réconcilier plus tard
			if (!string.IsNullOrEmpty(id))
			{
				if (personToSave.Nicknames == null)
				{
					personToSave.Nicknames = new List<Nickname>();
				}

				if (personToSave.Nicknames.Count == 0)
				{
					personToSave.Nicknames.Add(new Nickname());
				}

				// Writes the same tag that the search query uses, so the next call with this id
				// finds the contact.
				personToSave.Nicknames[0].Value = string.Format("<DrabeRoID_{0}>", id);
			}

			try
			{
				if (isNew)
				{
					BatchCreateContactsRequest createRequest = new BatchCreateContactsRequest();
					createRequest.Contacts = new List<ContactToCreate>();
					createRequest.Contacts.Add(new ContactToCreate
					{
						ContactPerson = personToSave
					});

					PeopleResource.BatchCreateContactsRequest batch = service.People.BatchCreateContacts(createRequest);

					Retry.Do(
						() => batch.Execute(),
						TimeSpan.FromSeconds(1),
						4);
				}
				else
				{
					BatchUpdateContactsRequest updateRequest = new BatchUpdateContactsRequest();
					// Every listed field is replaced with personToSave's value, including fields
					// this call did not change. Those keep their values because they were read by
					// the search.
					updateRequest.UpdateMask = "addresses,biographies,birthdays,emailAddresses,memberships,names,nicknames,organizations,phoneNumbers";
					updateRequest.Contacts = new Dictionary<string, Person>();
					// The batch update is keyed by the resource name that came back from the
					// search.
					updateRequest.Contacts.Add(personToSave.ResourceName, personToSave);

					PeopleResource.BatchUpdateContactsRequest batch = service.People.BatchUpdateContacts(updateRequest);

					Retry.Do(
						() => batch.Execute(),
						TimeSpan.FromSeconds(1),
						4);
				}

				// Set only after a successful save. It delays the next warm-up query by 15
				// seconds.
				s_lastWarmUpDatetime = DateTimeOffset.Now;
			}
			catch (Google.GoogleApiException e)
			{
				if (e.Error.Code == 403)
				{
					RevokeToken(clientID, clientsecret, user);
				}
				return e.Message;
			}
			catch (AggregateException e)
			{
				return string.Join(",", e.InnerExceptions.Select(s => s.Message).Distinct());
			}
			catch (Exception exception)
			{
				return exception.Message;
			}

			return string.Empty;
		}

		/// <summary>
		/// Builds a MailMessage, converts it to MIME and stores it as a Gmail draft for the
		/// authenticated account. It optionally opens the draft in the browser.
		/// </summary>
		public string CreateDraftGmail(
			string clientID,
			string clientsecret,
			int timeoutInSec,
			string user,
			string from,
			string to,
			string replyto,
			string subject,
			string body,
			string attachments,
			bool isBodyHtml,
			bool open
		)
		{
			UserCredential credential = null;
			// The credentials allow access to the corresponding google account
			// Google account selection in a browser
			string result = GetUserCredential(clientID, clientsecret, timeoutInSec, user, out credential);
			if (!string.IsNullOrEmpty(result))
			{
				return result;
			}

			GmailService service = new GmailService(new BaseClientService.Initializer()
			{
				HttpClientInitializer = credential,
				ApplicationName = ApplicationName,
				BaseUri = GoogleBaseUri
			});

			try
			{
				// Build a RFC822 email message. The MimeMessage class is part of the MimeKit Nuget package. 
				System.Net.Mail.MailMessage m = new System.Net.Mail.MailMessage();
				// The attachments are disposed when the try block is left, which closes their files.
				using System.Net.Mail.AttachmentCollection attachmentFiles = m.Attachments;

				if (!string.IsNullOrEmpty(from))
				{
					m.From = new MailAddress(from);
				}

				if (!string.IsNullOrEmpty(to))
				{
					// Addresses may be separated by ';' or ','. An empty piece, such as one left by a
					// trailing separator, makes Add throw, and its message is returned.
					string[] addresses = to.Split(new char[] { ';', ',' });
					foreach (string address in addresses)
					{
						m.To.Add(address);
					}
				}

				// If no reply-to address is given, replies go to the sender.
				if (!string.IsNullOrEmpty(replyto))
				{
					m.ReplyToList.Add(replyto);
				}
				else if (!string.IsNullOrEmpty(from))
				{
					m.ReplyToList.Add(from);
				}

				m.Subject = subject;
				m.Body = body;
				m.IsBodyHtml = isBodyHtml;

				if (!string.IsNullOrEmpty(attachments))
				{
					// Attachment paths are separated by '|'. A missing file throws before the draft is
					// created, and its message is returned.
					string[] paths = attachments.Split(new char[] { '|' });
					foreach (string attachment in paths)
					{
						m.Attachments.Add(new System.Net.Mail.Attachment(attachment));
					}
				}

				// https://developers.google.com/gmail/api/guides/creating_drafts
				MimeMessage mimeMessage = MimeMessage.CreateFromMailMessage(m);
				// Serializes the MIME message, then reads it back from the start as text so it can
				// be base64url-encoded.
				MemoryStream stream = new MemoryStream();
				mimeMessage.WriteTo(stream);

				stream.Position = 0;
				StreamReader reader = new StreamReader(stream);
				string content = reader.ReadToEnd();

				Message gmailmessage = new Message()
				{
					Raw = Encode(content)
				};

				Draft draft = new Draft();
				draft.Message = gmailmessage;

				// Here "me" is the account whose credential was authorized.
				Draft createdDraft = service.Users.Drafts.Create(draft, "me").Execute();
				if (open)
				{
					// Opens the Gmail drafts view at the new draft's thread id in the default
					// browser.
					System.Diagnostics.Process.Start("https://mail.google.com/mail/ca/u/0/#drafts/" + createdDraft.Message.ThreadId);
				}
			}
			catch (Google.GoogleApiException e)
			{
				if (e.Error.Code == 403)
				{
					RevokeToken(clientID, clientsecret, user);
				}
				return e.Message;
			}
			catch (Exception exception)
			{
				return exception.Message;
			}

			return string.Empty;
		}

		/// <summary>
		/// Produces the URL-safe base64 form that the Gmail Raw field takes, with no padding. For
		/// "hi", the bytes 0x68 0x69 give "aGk=", which becomes "aGk".
		/// </summary>
		public static string Encode(string text)
		{
			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(text);
			return Convert.ToBase64String(bytes)
				.Replace('+', '-')
				.Replace('/', '_')
				.Replace("=", "");
		}
	}
}
