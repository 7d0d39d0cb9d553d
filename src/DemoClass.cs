/*
 * Sends every call to the back-end service as a POST. Post signs an ApiRequest around the body,
 * builds the url from the entity type's name, an optional operation and an optional query, and
 * reads the reply with ReadSettings. The public overloads only fill in defaults and funnel into
 * Post: lists send a paging body, gets by id send an empty body, gets by code run a one-page find
 * and keep its first hit, and Operate sends the caller's data. Only a reply with result_code None
 * and a valid sign is converted; anything else yields default.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Web;

namespace CalsaBex.Models
{
    /// <summary>
    /// 访问后端服务的HTTP帮助类 <br />
    /// Posts a signed <see cref="ApiRequest{T}"/> to {apiDomain}/{Entity}[/{operation}][?{query}] and hands back
    /// the data of a signed <see cref="ApiResponse{TRsp, TRqt}"/>; a failed or unverified answer comes back as null.
    /// </summary>
    public static class DemoClass
    {
        /// <summary>
        /// One client serves every call for the life of the process; nothing here sets a base
        /// address, so each url built below must be absolute.
        /// </summary>
        private static readonly HttpClient Client = new HttpClient();

        /// <summary>
        /// The answer is read as sent (dates and numbers left as their text), so its sign is checked over the data
        /// exactly as the service signed it; the data is then turned into the model, non-public setters included.
        /// </summary>
        internal static readonly JsonSerializerSettings ReadSettings = new JsonSerializerSettings
        {
            DateParseHandling = DateParseHandling.None,
            FloatParseHandling = FloatParseHandling.Decimal,
            ContractResolver = new NonPublicSetterContractResolver(),
        };

        internal static readonly JsonSerializer Reader = JsonSerializer.Create(ReadSettings);

        public static string UrlEncode(this string value) => HttpUtility.UrlEncode(value);

        public static async Task<PagedResults<T>> GetDataItems<T>(string operation, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await GetDataItems<T>(operation, null, pageNumber, appID, appKey, apiDomain);
        }

        public static async Task<PagedResults<T>> GetDataItems<T>(string operation, string query, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await GetDataItems<T, PostData1, PagedResults<T>>(operation, query, pageNumber, appID, appKey, apiDomain);
        }

        public static async Task<TResult> GetDataItems<TEntity, TPostData, TResult>(string operation, string query, int pageNumber, long appID, string appKey, string apiDomain)
            where TPostData : PostData1, new()
        {
            // The body carries only paging: the page asked for and the fixed default size, so
            // these overloads can't change the size.
            var page = new TPostData { page_number = pageNumber, page_size = PostData1.DefaultPageSize };
            return await Post<TEntity, TPostData, TResult>(operation, query, page, appID, appKey, apiDomain);
        }

        public static async Task<T> GetDataItem<T>(long id, long appID, string appKey, string apiDomain)
        {
            return await GetDataItem<T>(id, null, null, appID, appKey, apiDomain);
        }

        public static async Task<T> GetDataItem<T>(long id, string query, long appID, string appKey, string apiDomain)
        {
            return await GetDataItem<T>(id, null, query, appID, appKey, apiDomain);
        }

        public static async Task<T> GetDataItem<T>(long id, string path, string query, long appID, string appKey, string apiDomain)
        {
            // Without a path the id is the url segment: id 3 of CustomerCategory posts an empty
            // body to {domain}/CustomerCategory/3. A path, when given, replaces the id.
            return await Post<T, EmptyBodyData, T>(string.IsNullOrEmpty(path) ? $"{id}" : path, query, new EmptyBodyData(), appID, appKey, apiDomain);
        }

        public static async Task<T> GetDataItem<T>(string code, string mode, long appID, string appKey, string apiDomain)
        {
            return await GetDataItem<T>(code, null, mode, null, appID, appKey, apiDomain);
        }

        public static async Task<T> GetDataItem<T>(string code, string mode, string query, long appID, string appKey, string apiDomain)
        {
            return await GetDataItem<T>(code, null, mode, query, appID, appKey, apiDomain);
        }

        /// <summary>
        /// An exact search on the field that mode names; the first record found, or null.
        /// </summary>
        public static async Task<T> GetDataItem<T>(string code, string operation, string mode, string query, long appID, string appKey, string apiDomain)
        {
            // E.g. code "A B", mode "Code" and query "x=1" give by_mode=Code&keyword=A+B&x=1; only
            // the keyword is encoded, so mode and query must already be url-safe.
            var search = $"by_mode={mode}&keyword={UrlEncode(code)}" + (string.IsNullOrEmpty(query) ? string.Empty : "&" + query);
            // Only the first page of the find is searched, and its first record wins when several
            // match.
            var found = await GetDataItems<T>(operation ?? "find", search, PostData1.DefaultPageNumber, appID, appKey, apiDomain);
            // A failed call (null) and a reply with no results both give default instead of
            // throwing.
            return found?.results == null ? default : found.results.FirstOrDefault();
        }

        public static async Task<TOut> Operate<TIn, TOut>(string operation, TIn data, long appID, string appKey, string apiDomain)
        {
            return await Operate<TIn, TOut>(operation, data, null, appID, appKey, apiDomain);
        }

        public static async Task<TOut> Operate<TIn, TOut>(string operation, TIn data, string query, long appID, string appKey, string apiDomain)
        {
            // The url's entity segment comes from TOut's type name, and the reply is read as TOut
            // too.
            return await Post<TOut, TIn, TOut>(operation, query, data, appID, appKey, apiDomain);
        }

        private static async Task<TResult> Post<TEntity, TData, TResult>(string operation, string query, TData data, long appID, string appKey, string apiDomain)
        {
            var request = new ApiRequest<TData>(appID, appKey) { data = data }.PSign();
            var url = $"{apiDomain?.TrimEnd('/')}/{typeof(TEntity).Name}"
                + (string.IsNullOrEmpty(operation) ? string.Empty : "/" + operation)
                + (string.IsNullOrEmpty(query) ? string.Empty : "?" + query);

            using (var content = new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"))
            using (var answer = await Client.PostAsync(url, content))
            {
                // The HTTP status code is not looked at. A body that is not JSON makes this throw,
                // while a JSON body is judged only by its fields.
                var response = JsonConvert.DeserializeObject<ApiResponse<JToken, TData>>(await answer.Content.ReadAsStringAsync(), ReadSettings);

                // The sign is checked only when result_code is None, and with the caller's app id
                // and key. Any other code, or a failed check, gives default, so callers can't tell
                // the causes apart.
                return response?.result_code == ErrorCode.None && response.PInit(appID, appKey).PVerifySignatureOnClient()
                    ? response.data.ToObject<TResult>(Reader)
                    : default;
            }
        }

        /// <summary>
        /// Json.NET skips a setter that is not public unless told otherwise; many model properties have one.
        /// </summary>
        internal sealed class NonPublicSetterContractResolver : DefaultContractResolver
        {
            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                var property = base.CreateProperty(member, memberSerialization);
                // |= only adds: a property already writable stays so, and any property with a
                // setter, private or internal, becomes writable. Fields are left as the base made
                // them.
                property.Writable |= (member as PropertyInfo)?.SetMethod != null;
                return property;
            }
        }
    }
}
