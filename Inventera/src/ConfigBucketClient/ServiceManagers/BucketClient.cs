/*
 * Wraps the bucket service's REST endpoints on top of LORRORORestClient and raises OnStatus with a
 * short text before each request. SignInToAccount runs first and stores the account token and
 * Account. SignIn then presents that token and replaces Token with the bucket token returned.
 * ChangeEmailAsync and GetAllBucketUsers reset Token to AccountToken before calling, whereas the
 * document calls leave Token as it is. When OnBehalfOf is set, those document calls add an email
 * query parameter.
 */
using LORRORO.Web;
using ConfigBucket.DTO;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web;
using ConfigBucketClient.DTO;
using LORRORO.Authentication;
using LORRORO.Authentication.DTO;

namespace ConfigBucketClient.ServiceManagers
{
    // Implements the most used api calls to the Config Bucket.

    public class BucketClient : LORRORORestClient
    {
        const string SignupPath = "api/v1/ConfigBucket/signup";
        const string SignInPath = "api/v1/ConfigBucket/signin";
        const string GetAllUsersPath = "api/v1/ConfigBucket/all";
        const string ChangeEmailPath = "api/v1/ConfigBucket/changeemail";
        const string GetDocsPath = "api/v1/ConfigBucket";
        const string CreateDocPath = "api/v1/ConfigBucket";
        /// <summary>
        /// Update and delete paths take the document Id through string.Format, so Id 42 gives
        /// api/v1/ConfigBucket/42.
        /// </summary>
        const string UpdateDocPath = "api/v1/ConfigBucket/{0}";
        const string DeleteDocPath = "api/v1/ConfigBucket/{0}"; // id

        /// <summary>
        /// Address and port of a locally run service, for use with the three-argument constructor.
        /// </summary>
        public const string Local_BaseAddress = "https://localhost";
        public const int Local_BasePort = 44318;

        public const string StandardBaseUrl = "https://configbucket.services.example";

        /// <summary>
        /// Filled by SignInToAccount; SignIn, ChangeEmailAsync and GetAllBucketUsers copy it into
        /// Token before their request.
        /// </summary>
        public string AccountToken { get; set; }
        /// <summary>
        /// Assigned only by SignInToAccount; SignIn builds the display name from it.
        /// </summary>
        public Account Account { get; private set; }

        /// <summary>
        /// UserName is sent as the Email of the AuthenticateRequest, together with Password.
        /// </summary>
        public string UserName { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// This user must be a ConfigBucket Administartor for this to work. The header "onbehalfof: xxx@xxx.com" will be added, the backend will then
        /// try to act on the configs that belongs to xxx@xxx.com instead of the logged in user.
        /// </summary>
        public string OnBehalfOf { get; set; }

        /// <summary>
        /// Parses the given query, with null treated as empty, and sets email to OnBehalfOf when
        /// that is not blank, overwriting any existing email key. It returns the re-encoded string,
        /// so appid=x becomes appid=x&amp;email= followed by the encoded value. With no query and
        /// no OnBehalfOf it returns an empty string.
        /// </summary>
        private string AddOnBehalfOfToQuery(string queryString = null)
        {
            var query = HttpUtility.ParseQueryString(queryString ?? string.Empty);
            if (!string.IsNullOrWhiteSpace(OnBehalfOf))
            {
                query["email"] = OnBehalfOf;
            }
            return query.ToString();
        }

        /// <summary>
        /// Invoked synchronously on the calling thread before each request starts.
        /// </summary>
        public event EventHandler<BucketClientStatusEventArgs> OnStatus;

        /// <summary>
        /// Targets StandardBaseUrl with no port and no base path.
        /// </summary>
        public BucketClient() : base(StandardBaseUrl, null, null)
        {
        }

        public BucketClient(string baseUrl, int? thePort, string basePath = null) : base(baseUrl, thePort, basePath)
        {

        }

        /// <summary>
        /// Authenticates through a new AccountClient. Because AccountToken and Account are assigned
        /// only after the await, a failing call leaves them unchanged.
        /// </summary>
        public async Task<AuthenticateResponse> SignInToAccount()
        {
            AccountClient accClient = new AccountClient();
            OnStatus?.Invoke(this, new BucketClientStatusEventArgs("Signing in..."));
            AuthenticateRequest request = new AuthenticateRequest() { Email = UserName, Password = this.Password };
            var response = await accClient.AuthenticateAsync(request);
            AccountToken = response.Token;
            Account = response.Account;
            return response;
        }

        public async Task SignUp(string eMail)
        {
            try
            {
                // A null or empty e-mail is rejected before any status event or request.
                if (string.IsNullOrEmpty(eMail))
                {
                    throw new Exception("E-post får inte vara tomt.");
                }
                OnStatus?.Invoke(this, new BucketClientStatusEventArgs("Signing up..."));
                string qry = eMail.AsQueryString("email");
                // The reply is read as a string and discarded; SignUp does not touch Token.
                await DoGetAsync<string>(SignupPath, qry);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<SignInResponse> SignIn(string eMail)
        {
            try
            {
                // The account token authenticates the sign-in request itself, and after the post
                // Token is replaced by the bucket token from the response.
                Token = AccountToken;
                // First and last name are joined and trimmed, so an empty last name leaves no
                // trailing space; without an Account the name is empty.
                string name = Account != null ? $"{Account.Name} {Account.LastName}".Trim() : string.Empty;
                SignInRequest request = new SignInRequest()
                {
                    Email = eMail,
                    Name = name
                };
                OnStatus?.Invoke(this, new BucketClientStatusEventArgs("Signing in..."));
                // No query string is passed, so OnBehalfOf has no effect on sign-in.
                var response = await DoPostAsync<SignInRequest, SignInResponse>(SignInPath, request, null);
                Token = response.Token;
                return response;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task ChangeEmailAsync(ChangeEmailRequest req)
        {
            try
            {
                // Resets to the account token, so this request does not run with the bucket token
                // that SignIn stored.
                Token = AccountToken;
                OnStatus?.Invoke(this, new BucketClientStatusEventArgs("Changing e-mail..."));
                await DoPostAsync(ChangeEmailPath, req);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public async Task<BucketUser[]> GetAllBucketUsers()
        {
            try
            {
                Token = AccountToken;
                OnStatus?.Invoke(this, new BucketClientStatusEventArgs("Getting all users..."));
                // A null query is passed, so OnBehalfOf is not applied here.
                return await DoGetAsync<BucketUser[]>(GetAllUsersPath, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public async Task<ConfigDocument[]> GetDocuments(DocumentFilterParams filterParams)
        {
            try
            {
                string paramStr = string.Empty;

                if (filterParams != null)
                {
                    paramStr = filterParams.AsQueryString();
                }
                // OnBehalfOf is merged after the filters, so email is added alongside any filter
                // keys, or becomes the whole query when filterParams is null.
                paramStr = AddOnBehalfOfToQuery(paramStr);

                OnStatus?.Invoke(this, new BucketClientStatusEventArgs("Getting list of files..."));
                var items = await DoGetAsync<List<ConfigDocument>>(GetDocsPath, paramStr);
                return items.ToArray();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<ConfigDocument> CreateDocument(ConfigDocument doc)
        {
            try
            {
                // The null check sits inside the try, so the exception passes through the catch
                // and is rethrown.
                if (doc == null)
                {
                    throw new ArgumentNullException("Kan inte skapa ett dokument som är null.");
                }
                OnStatus?.Invoke(this, new BucketClientStatusEventArgs($"Uploading file {doc.FileName}"));
                return await DoPostAsync<ConfigDocument, ConfigDocument>(CreateDocPath, doc, AddOnBehalfOfToQuery());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<ConfigDocument> UpdateDocument(ConfigDocument doc)
        {
            try
            {
                if (doc == null)
                {
                    throw new ArgumentNullException("Kan inte uppdatera ett dokument som är null.");
                }
                OnStatus?.Invoke(this, new BucketClientStatusEventArgs($"Updating file {doc.FileName}"));
                // The Id selects the URL while the whole document is the body, so a document with
                // Id 7 is put to api/v1/ConfigBucket/7.
                return await DoPutAsync<ConfigDocument, ConfigDocument>(string.Format(UpdateDocPath, doc.Id), doc, AddOnBehalfOfToQuery());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task DeleteDocument(ConfigDocument doc)
        {
            try
            {
                if (doc == null)
                {
                    throw new ArgumentNullException("Kan inte ta bort ett dokument som är null.");
                }
                OnStatus?.Invoke(this, new BucketClientStatusEventArgs($"Deleting file {doc.FileName}"));
                // Only Id is used to address the deletion; FileName appears only in the status
                // text.
                await DoDeleteAsync(string.Format(DeleteDocPath, doc.Id), AddOnBehalfOfToQuery());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }

    /// <summary>
    /// Carries the progress text raised by OnStatus; the parameterless constructor leaves
    /// StatusMessage null.
    /// </summary>
    public class BucketClientStatusEventArgs : EventArgs
    {
        public string StatusMessage { get; set; }

        public BucketClientStatusEventArgs() : base()
        {

        }

        public BucketClientStatusEventArgs(string msg) : this()
        {
            StatusMessage = msg;
        }

    }

}
