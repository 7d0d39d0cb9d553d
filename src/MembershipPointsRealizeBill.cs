/*
 * Maps a points realize bill to the TIntegralRealizeBill table, carrying branch and card ids, the
 * points spent, a memo, an external bill code and a bill date. It has the same shape as the
 * consumption bill, except that the card id column is JMemCardID, spending_points takes the place
 * of both amount and points, and memo allows 400 characters. Every non-key column carries
 * DbUpdatingBehavior(Ignore = true) and a DbAddingBehavior default for null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace CalsaBex.Models
{
    /// <summary>
    /// 积分兑现单
    /// </summary>
    [Table("TIntegralRealizeBill")]
    public class MembershipPointsRealizeBill : EntityBase
    {
        /// <summary>
        /// id must be 0 or greater to pass Range, and DbAddingBehavior gives it InitialValue 0.
        /// bill_date alone has an internal setter, so default Newtonsoft deserialization does not
        /// fill it and it keeps DateTimeMinValue unless assembly code sets it. spending_points must
        /// lie between 0 and about 7.92E+28, so a negative spend fails validation.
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
        [Column("JMemCardID"), DbAddingBehavior(DefaultValueWhenNull = 0), DbUpdatingBehavior(Ignore = true)]
        [Range(0, Int32.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int? membership_card_id { get; set; }

        /// <summary>
        /// 出分
        /// </summary>
        [Column("JOutQty"), DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(Decimal)), DbUpdatingBehavior(Ignore = true)]
        [Range(0d, 7.922816251426434E+28, ErrorMessage = "The value of the current field is out of range.")]
        public decimal? spending_points { get; set; }

        /// <summary>
        /// 备注信息
        /// </summary>
        [Column("JMemo"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(Ignore = true)]
        [StringLength(400, ErrorMessage = "The length of the current field is out of range.")]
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
