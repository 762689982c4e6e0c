/*
 * Extracts the HTTP status number from a WebException, giving -1 when there is none.
 */
using System;
using System.Net;
namespace LORRORO.Web
{
    public static class WebExceptionHelper
    {
        public const Int32 NO_HTTP_STATUS_CODE = -1;


        /// <summary>
        /// Gets the HTTPStatus code of the request, returns -1 if not available
        /// </summary>
        /// <param name="ex"></param>
        /// <returns></returns>
        public static Int32 HttpErrorCode(this WebException ex)
        {
            if (ex == null) return NO_HTTP_STATUS_CODE;

            // Only a protocol error carries a server response with a status. Other statuses such
            // as timeouts or connection failures fall through to -1, as does a response that is
            // not an HttpWebResponse.
            if (ex.Status == WebExceptionStatus.ProtocolError)
            {
                var response = ex.Response as HttpWebResponse;
                if (response != null)
                {
                    return (Int32)response.StatusCode;
                }
                else
                {
                    return NO_HTTP_STATUS_CODE;
                }
            }

            return NO_HTTP_STATUS_CODE;
        }
    }
}
