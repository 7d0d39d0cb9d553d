/*
 * Derives a one-parameter ApiResponse<T> from ApiResponse<T, EmptyBodyData>; both constructors
 * pass straight through to the base.
 */
using Newtonsoft.Json;

namespace CalsaBex.Models
{
    /// <summary>
    /// 表示EC服务器返回的HTTP中继信息（EC服务器场景专用）
    /// </summary>
    public class ApiResponse<T> : ApiResponse<T, EmptyBodyData>
    {
        public ApiResponse() { }
        internal ApiResponse(long appID, string appKey) : base(appID, appKey) { }
    }
}
