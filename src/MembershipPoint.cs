using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace CalsaBex.Models
{
    /// <summary>
    /// 会员入出库
    /// </summary>
    [Table("VMemberCardIntegralIOList")]
    public class MembershipPoint : EntityBase
    {
        /// <summary>
        /// 会员编码
        /// </summary>
        [StringLength(50, ErrorMessage = "The length of the current field is out of range.")]
        [Required(ErrorMessage = "The current field is missing or its value is invalid.")]
        [Column("JCardCode")]
        public string card_code { get; internal set; } = String.Empty;

        /// <summary>
        /// 会员名称
        /// </summary>
        [StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        [Required(ErrorMessage = "The current field is missing or its value is invalid.")]
        [Column("JCardName")]
        public string member_name { get; internal set; } = String.Empty;

        /// <summary>
        /// 分店编码
        /// </summary>
        [StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        [Required(ErrorMessage = "The current field is missing or its value is invalid.")]
        [Column("JDeptCode")]
        public string branch_code { get; internal set; } = String.Empty;

        /// <summary>
        /// 分店名称
        /// </summary>
        [StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        [Required(ErrorMessage = "The current field is missing or its value is invalid.")]
        [Column("JDeptName")]
        public string branch_name { get; internal set; } = String.Empty;

        /// <summary>
        /// 标识（登入记录ID，其中负数表示正负两类记录，或者为正负两种记录的组合）
        /// </summary>
        [Column("JID")]
        [Required(ErrorMessage = "The current field is missing or its value is invalid.")]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        [Range(0d, (double)Int64.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public long id { get; internal set; }

        /// <summary>
        /// 业务日期（消费日期，出入库日期，转入转出日期，失效日期）
        /// </summary>
        [Column("JBillDate")]
        [Range(typeof(DateTime), "1900-01-01T00:00:00", "9999-12-31T23:59:59", ErrorMessage = "The value of the current field is out of range.")]
        public DateTime? bill_date { get; internal set; }

        /// <summary>
        /// 摘要（如入出库DBOutRelate表的SMemo值）
        /// </summary>
        [Column("JSummary")]
        [StringLength(200, ErrorMessage = "The length of the current field is out of range.")]
        public string summary { get; internal set; }

        /// <summary>
        /// 增加的积分记录，正数
        /// </summary>
        [Column("JCurrentInQty")]
        public decimal? increased_points { get; internal set; }

        /// <summary>
        /// 减少的积分记录，正数（配合JCurrentOutQty：如果会员积分不足时为负数，如果会员卡自动失效时为正数）
        /// </summary>
        [Column("JCurrentOutQty", TypeName = "numeric")]
        public decimal? reduced_points { get; internal set; }

        /// <summary>
        /// 消费异常会员卡标识
        /// </summary>
        [Column("JMemberCardID")]
        [Range(1, Int32.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int? membership_card_id { get; internal set; }

        /// <summary>
        /// 分店
        /// </summary>
        [Column("JDeptID")]
        [Range(0, Int32.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int? branch_id { get; internal set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Column("JMemo")]
        [StringLength(400, ErrorMessage = "The length of the current field is out of range.")]
        public string memo { get; internal set; }

        /// <summary>
        /// 单据编码
        /// </summary>
        [Column("JCustomBillCode")]
        [StringLength(200 / 2, ErrorMessage = "The length of the current field is out of range.")]
        public string custom_bill_code { get; internal set; }

        /// <summary>
        /// 单据金额
        /// </summary>
        [Column("JBillAmt")]
        [Range(0d, 7.922816251426434E+28, ErrorMessage = "The value of the current field is out of range.")]
        public decimal? bill_amt { get; internal set; }
    }
}
