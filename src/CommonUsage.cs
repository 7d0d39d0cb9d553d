namespace CalsaBex.Models
{
    /// <summary>
    /// 默认的应用ID与密钥：仅作参数缺省值，不是可用的凭据（app_id 为 0 时请求不会被签名）
    /// </summary>
    internal static class CommonUsage
    {
        public const long AppID = 0L;

        public const string AppKey = null;
    }
}
