/*
 * Maps a consumption upload bill to the TMemberConsumeBill table, carrying branch and card ids,
 * the consumed amount, the points, a memo, an external bill code and a bill date. Every column
 * except the key is marked DbUpdatingBehavior(Ignore = true), and each nullable one declares a
 * DbAddingBehavior default for null: 0, an empty string or 1900-01-01. The annotations bound ids
 * to 0 through Int32.MaxValue and amounts to 0 through about 7.92E+28, the double form of
 * decimal's maximum, and null values pass these Range and StringLength checks.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace CalsaBex.Models
{
    /// <summary>
    /// 消费上传单
    /// </summary>
    [Table("TMemberConsumeBill")]
    public class MembershipPointsIncreaseBill : EntityBase
    {
        /// <summary>
        /// Key of the row; DbAddingBehavior gives it InitialValue 0, and Range rejects negative
        /// values. points and bill_date have internal setters and no JsonProperty, so default
        /// Newtonsoft deserialization does not fill them: points stays null and bill_date keeps
        /// DateTimeMinValue unless code in the same assembly sets them. custom_bill_code is the
        /// only Required string, so a null, empty or whitespace-only value fails validation.
        /// </summary>
        [Column("JID"), DbAddingBehavior(InitialValue = 0)]
        [Key()]
        [Required(ErrorMessage = "The current field is missing or its value is invalid.")]
        [Range(0, Int32.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int id { get; set; }

        /// <summary>
        /// 分店ID
        /// </summary>
        [Column("JDeptID"), DbAddingBehavior(DefaultValueWhenNull = 0), DbUpdatingBehavior(Ignore = true)]
        [Range(0, Int32.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int? branch_id { get; set; }

        /// <summary>
        /// 会员卡ID
        /// </summary>
        [Column("JCustomID"), DbAddingBehavior(DefaultValueWhenNull = 0), DbUpdatingBehavior(Ignore = true)]
        [Range(0, Int32.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int? membership_card_id { get; set; }

        /// <summary>
        /// 消费金额
        /// </summary>
        [Column("JConsumeAmt"), DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(Decimal)), DbUpdatingBehavior(Ignore = true)]
        [Range(0d, 7.922816251426434E+28, ErrorMessage = "The value of the current field is out of range.")]
        public decimal? consume_amt { get; set; }

        /// <summary>
        /// 积分
        /// </summary>
        [Column("JIntegral"), DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(Decimal)), DbUpdatingBehavior(Ignore = true)]
        [Range(0d, 7.922816251426434E+28, ErrorMessage = "The value of the current field is out of range.")]
        public decimal? points { get; internal set; }

        /// <summary>
        /// 备注信息
        /// </summary>
        [Column("JMemo"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(Ignore = true)]
        [StringLength(300, ErrorMessage = "The length of the current field is out of range.")]
        public string memo { get; set; }

        /// <summary>
        /// 第三方系统消费单号
        /// </summary>
        [Column("JCustomBillCode"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(Ignore = true)]
        [Required(ErrorMessage = "The current field is missing or its value is invalid.")]
        [StringLength(100, ErrorMessage = "The length of the current field is out of range.")]
        public string custom_bill_code { get; set; }

        /// <summary>
        /// 开单日期
        /// </summary>
        [Column("JBillDate"), DbAddingBehavior(DefaultValueWhenNull = "1900-01-01T00:00:00", ValueChangeType = typeof(System.DateTime)), DbUpdatingBehavior(Ignore = true)]
        [Range(typeof(DateTime), "1900-01-01T00:00:00", "9999-12-31T23:59:59", ErrorMessage = "The value of the current field is out of range.")]
        public DateTime? bill_date { get; internal set; } = DateTimeMinValue;
    }
}
