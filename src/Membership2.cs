using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace CalsaBex.Models
{
    /// <summary>
    /// 会员
    /// </summary>
    public class Membership2 : MembershipSubmission
    {
        /// <summary>
        /// 会员分类编码
        /// </summary>
        [StringLength(100, ErrorMessage = "The length of the current field is out of range.")]
        [JsonProperty(Order = -9998)]
        public string class_code { get; internal set; } = String.Empty;

        /// <summary>
        /// 会员分类名称
        /// </summary>
        [StringLength(100, ErrorMessage = "The length of the current field is out of range.")]
        [JsonProperty(Order = -9998)]
        public string class_name { get; internal set; } = String.Empty;

        /// <summary>
        /// 当前积分剩余
        /// </summary>
        [Range(0d, 7.922816251426434E+28, ErrorMessage = "The value of the current field is out of range.")]
        [JsonProperty(Order = 9997)]
        public decimal? current_points { get; internal set; }

        /// <summary>
        /// 当前储值剩余
        /// </summary>
        [Range(0d, 7.922816251426434E+28, ErrorMessage = "The value of the current field is out of range.")]
        [JsonProperty(Order = 9997)]
        public decimal? current_balance { get; internal set; }
    }
}
