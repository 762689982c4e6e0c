/*
 * Builds the query string that BucketClient.GetDocuments sends, adding only the criteria that are
 * filled in.
 */
using System.Web;

namespace ConfigBucketClient.DTO
{
    public class DocumentFilterParams
    {
        public string AppId { get; set; }
        public string Title { get; set; }
        public string Device { get; set; }
        public string UserName { get; set; }
        public bool? IncludeData { get; set; }

        public string AsQueryString()
        {
            // Parsing an empty string yields an empty collection whose ToString URL-encodes keys
            // and values; for example Title "a b" with IncludeData true gives
            // title=a+b&includedata=True.
            var queryParams = System.Web.HttpUtility.ParseQueryString(string.Empty);

            if (!string.IsNullOrWhiteSpace(AppId))
            {
                queryParams["appid"] = AppId;
            }

            if (!string.IsNullOrWhiteSpace(Title))
            {
                queryParams["title"] = Title;
            }

            if (!string.IsNullOrWhiteSpace(Device))
            {
                queryParams["device"] = Device;
            }

            if (!string.IsNullOrWhiteSpace(UserName))
            {
                queryParams["username"] = UserName;
            }

            // A null IncludeData omits the key entirely, while false still sends
            // includedata=False.
            if (IncludeData.HasValue)
            {
                queryParams["includedata"] = IncludeData.Value.ToString();
            }

            return queryParams.ToString();
        }



    }
}
