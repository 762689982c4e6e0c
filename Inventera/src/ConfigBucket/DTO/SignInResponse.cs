/*
 * Reply to sign-in: Token maps to "token", Error matches by its property name.
 */
using Newtonsoft.Json;

namespace ConfigBucket.DTO
{
    public class SignInResponse
    {

        [JsonProperty("token")]
        public string Token { get; set; }

        public BucketError Error { get; set; }
    }
}
