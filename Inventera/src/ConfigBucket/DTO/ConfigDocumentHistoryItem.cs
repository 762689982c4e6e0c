/*
 * Plain JSON record of a document version: its own Id, an AppId, a ConfigDocumentId, a Data string
 * and an optional LastModified, with no change notification.
 */
using Newtonsoft.Json;
using System;

namespace ConfigBucket.DTO
{
    public class ConfigDocumentHistoryItem
    {

        [JsonProperty("id")]
        public long Id { get; set; }

        [JsonProperty("appId")]
        public string AppId { get; set; }

        [JsonProperty("configDocumentId")]
        public long ConfigDocumentId { get; set; }

        [JsonProperty("data")]
        public string Data { get; set; }

        [JsonProperty("lastModified")]
        public DateTime? LastModified { get; set; }

    }
}
