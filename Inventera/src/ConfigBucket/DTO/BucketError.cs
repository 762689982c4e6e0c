/*
 * Models an error reported by the bucket service, with each field read from or written to its
 * camelCase JSON key.
 */
using Newtonsoft.Json;
using System;
using System.Net;

namespace ConfigBucket.DTO
{
    public class BucketError
    {
        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("status")]
        public HttpStatusCode Status { get; set; }

        [JsonProperty("traceId")]
        public string TraceId { get; set; }


        [JsonProperty("code")]
        public int Code { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }

        /// <summary>
        /// With no arguments the error starts as code 0, an empty message and status 500, until
        /// deserialized JSON values overwrite them.
        /// </summary>
        public BucketError() : this(0,"",HttpStatusCode.InternalServerError) { }

        public BucketError(int code, string msg, HttpStatusCode status)
        {
            Code = code;
            Message = msg;
            Status = status;
        }
    }
}
