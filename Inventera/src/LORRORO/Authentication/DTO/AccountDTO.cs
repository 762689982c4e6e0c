/*
 * JSON shapes of the account service's authenticate call: the request carries e-mail and password,
 * and the answer carries a token and the account's names, under the lower-case keys the attributes
 * give.
 */
using Newtonsoft.Json;

namespace LORRORO.Authentication.DTO
{
    public class AuthenticateRequest
    {
        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("password")]
        public string Password { get; set; }
    }

    public class AuthenticateResponse
    {
        [JsonProperty("token")]
        public string Token { get; set; }

        [JsonProperty("account")]
        public Account Account { get; set; }
    }

    public class Account
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("lastName")]
        public string LastName { get; set; }
    }
}
