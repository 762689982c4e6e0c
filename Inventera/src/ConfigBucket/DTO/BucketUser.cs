/*
 * Holds one bucket user as read from JSON: a Guid, an e-mail, a numeric level and a documents
 * folder string.
 */
using Newtonsoft.Json;
using System;

namespace ConfigBucket.DTO
{
    public class BucketUser
    {
        [JsonProperty("guid")]
        public Guid Guid { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("level")]
        public int Level { get; set; }

        [JsonProperty("docsFolder")]
        public string DocsFolder { get; set; }
    }
}
