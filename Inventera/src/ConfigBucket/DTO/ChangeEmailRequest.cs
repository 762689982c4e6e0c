/*
 * Request body that pairs the current e-mail with the new one for BucketClient.ChangeEmailAsync.
 */
using Newtonsoft.Json;

namespace ConfigBucket.DTO
{
    public class ChangeEmailRequest
    {

        [JsonProperty("currentEmail")]
        public string CurrentEmail { get; set; }

        [JsonProperty("newEmail")]
        public string NewEmail { get; set; }
    }
}
