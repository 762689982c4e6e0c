/*
 * Signs in by posting the e-mail and password to the authenticate path and returning the token and
 * account from the answer. Errors arrive as the base client's WebAPIException, and the returned
 * token is not stored on this client.
 */
using System.Threading.Tasks;
using LORRORO.Authentication.DTO;
using LORRORO.Web;

namespace LORRORO.Authentication
{
    /// <summary>
    /// Signs in to the LORRORO account service.
    /// </summary>
    public class AccountClient : LORRORORestClient
    {
        const string AuthenticatePath = "api/v1/Accounts/authenticate";

        /// <summary>
        /// The base client uses this address only when the LORRORO_API_URL environment variable is
        /// unset or empty.
        /// </summary>
        public const string StandardBaseUrl = "https://accounts.services.example";

        public AccountClient() : base(StandardBaseUrl, null, null)
        {
        }

        public async Task<AuthenticateResponse> AuthenticateAsync(AuthenticateRequest request)
        {
            return await DoPostAsync<AuthenticateRequest, AuthenticateResponse>(AuthenticatePath, request, null);
        }
    }
}
