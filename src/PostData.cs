/*
 * Holds the common request flags include_details and timestamp, which Newtonsoft.Json writes after
 * the other properties because both carry the last order index.
 */
using Newtonsoft.Json;
using System;

namespace CalsaBex.Models
{
    /// <summary>
    /// Post数据卡。
    /// </summary>
    public class PostData
    {
        /// <summary>
        /// Sets include_details and returns this, so derived PInit overloads can build on it.
        /// </summary>
        public PostData PInit(bool includeDetails)
        {
            include_details = includeDetails;
            return this;
        }
        public PostData()
        {
        }
        public PostData(bool includeDetails)
        {
            PInit(includeDetails);
        }
        /// <summary>
        /// 时间戳。
        /// </summary>
        [JsonProperty(Order = EntityBase.JsonPropOrder_Last)]
        public long timestamp { get; set; } = DateTimeOffset.UtcNow.Ticks;
        /// <summary>
        /// 是否返回详情。
        /// </summary>
        [JsonProperty(Order = EntityBase.JsonPropOrder_Last)]
        public bool include_details { get; set; }
    }
}
