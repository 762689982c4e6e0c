/*
 * Body posted by BucketClient.SignIn; the e-mail goes out under JSON key "eMail", and SignIn
 * leaves Client null.
 */
using Newtonsoft.Json;

namespace ConfigBucket.DTO
{
    public class SignInRequest
    {

        [JsonProperty("eMail")]
        public string Email { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("client")]
        public string Client { get; set; }

    }
}
