/*
 * Carries an API error's fields on an exception so they can be thrown and caught, and turned back
 * into a WebAPIError. CreateNew builds the error object first and then wraps it. FromException
 * turns any exception into a 500 error that carries its message.
 */
using System;
using System.Net;
using LORRORO.Web.DTO;
using System.Collections.Generic;

namespace LORRORO.Web
{
    /// <summary>
    /// Exception that maps API error
    /// </summary>
    public class WebAPIException : Exception
    {
        public string Type { get; set; }

        public string Title { get; set; }

        public HttpStatusCode? Status { get; set; }

        public string TraceId { get; set; }

        public int? ErrorCode { get; set; }

        public string Detail { get; set; }

        public Dictionary<string,object> Errors { get; set; }

        public WebAPIException(WebAPIError webError) : this(webError.Title, webError)
        {
        }

        public WebAPIException(string msg, WebAPIError webError) : base(msg)
        {
            // In this constructor a null webError leaves every property null. The single-argument
            // constructor reads webError.Title first, so it needs a non-null error.
            Type = webError?.Type;
            Title = webError?.Title;
            Status = webError?.Status;
            TraceId = webError?.TraceId;
            ErrorCode = webError?.ErrorCode;
            Detail = webError?.Detail;
            // The dictionary is shared by reference with webError rather than copied.
            Errors = webError?.Errors;
        }
        /// <summary>
        /// Converts current exception to a WebAPI error object
        /// </summary>
        /// <returns></returns>
        public WebAPIError ToWebAPIError()
        {
            return new WebAPIError()
            {
                Type = Type,
                Title = Title,
                Status = Status,
                TraceId = TraceId,
                ErrorCode = ErrorCode,
                Detail = Detail,
                Errors = Errors
            };
        }

        public static WebAPIException CreateNew(int? errCode, string msg, HttpStatusCode httpStatus)
        {
            var error = new WebAPIError(errCode, msg, httpStatus);
            return new WebAPIException(error);
        }

        public static WebAPIException FromException(Exception ex)
        {
            return CreateNew(null, ex.Message, HttpStatusCode.InternalServerError);
            
        }
    }
}
