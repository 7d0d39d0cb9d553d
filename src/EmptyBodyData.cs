namespace CalsaBex.Models
{
    /// <summary>
    /// 不携带数据的请求体（签名时视为空字符串）
    /// </summary>
    public class EmptyBodyData
    {
    }
}
