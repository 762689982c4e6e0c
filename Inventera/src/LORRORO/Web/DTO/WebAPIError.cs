using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;

namespace LORRORO.Web.DTO
{
    /// <summary>
    /// Data Transfer Object representing an API Error
    /// </summary>
    public class WebAPIError
    {
        /// <summary>
        /// Defaults to "https://tools.ietf.org/html/rfc7231#section-6"
        /// </summary>
        [JsonProperty("type")]
        public String Type { get; set; }
        /// <summary>
        /// The Title of the exception
        /// </summary>
        [JsonProperty("title")]
        public String Title { get; set; }

        /// <summary>
        /// The HTTP status code of the error
        /// </summary>
        [JsonProperty("status")]
        public HttpStatusCode? Status { get; set; }
        /// <summary>
        /// Trace identifier used for debugging
        /// </summary>
        [JsonProperty("traceId")]
        public String TraceId { get; set; }

        /// <summary>
        /// Use for error code enumerations
        /// </summary>
        [JsonProperty("errorCode")]
        public Int32? ErrorCode { get; set; }

        /// <summary>
        /// Exception details (only on non-production environments)
        /// </summary>
        [JsonProperty("detail")]
        public String Detail { get; set; }

        /// <summary>
        /// If there is user validation errors
        /// </summary>
        [JsonProperty("errors")]
        public Dictionary<string, object> Errors { get; set; }

        /// <summary>
        /// Default constructor
        /// </summary>
        public WebAPIError()
            : this(null, null, HttpStatusCode.OK)
        {
            // A deserialized error whose JSON has no "status" reports null, not 200.
            Status = null;
        }

        /// <summary>
        /// Construct a new WebAPIError
        /// </summary>
        /// <param name="errCode">(Optional) Error code</param>
        /// <param name="title">The Title for the error</param>
        /// <param name="status">HTTP status</param>
        /// <param name="details">(Optional) details (only for dev usage)</param>
        public WebAPIError(int? errCode, string title, HttpStatusCode status, String details = null)
        {
            // Errors starts empty rather than null, so callers can add validation entries straight
            // away.
            Errors = new Dictionary<string, object>();
            Type = "https://tools.ietf.org/html/rfc7231#section-6";
            ErrorCode = errCode;
            Title = title;
            Detail = details;
            Status = status;
        }
    }
}
