using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Newtonsoft.Json;

namespace CalsaBex.Models
{
    /// <summary>
    /// Header of a warehouse transfer bill, mapped to VStockIOBillForAPI with a 64-bit key. An `id`
    /// of 0 marks a new bill. The warehouse references are nullable and have both `Required` and a
    /// minimum of 1, so validation rejects a null or 0 value even though on insert a null would
    /// default to 0. `in_branch_id` may be left null, for its default, the out-warehouse's branch;
    /// given, it must be at least 1. The members with internal setters are filled only inside this
    /// assembly and are not set from outside callers: the totals, bill code, bill date, the display
    /// names and the modify time. The name columns are computed by the database and never written
    /// on update. `bill_total_quantity` must be at least 1 when it is present. Its `Range` bounds
    /// and those of `bill_total_amount` are doubles, near the largest value a decimal can hold.
    /// `ValueChangeType = typeof(decimal)` converts the int 0 default to decimal before it is
    /// stored. `bill_date` has its initial insert value given as an ISO string that is converted to
    /// a DateTime.
    /// </summary>
    [Table("VStockIOBillForAPI")]
    public class WarehouseTransfersBill : EntityBase
    {
        /// <summary>
        /// 仓库调拨单 ID（为 0 或 NULL 代表该单据是新增的）
        /// </summary>
        [Column("JID"), DbAddingBehavior(InitialValue = 0L), Key, Required(ErrorMessage = "The current field is missing or its value is invalid."), Range(0, long.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public long id { get; set; }

        /// <summary>
        /// 调拨仓库营业点ID，需填写有效的营业点ID。
        /// </summary>
        [Column("JDeptID"), Required(ErrorMessage = "The current field is missing or its value is invalid."), Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int out_branch_id { get; set; }

        /// <summary>
        /// 调拨仓库ID，需填写有效的仓库ID。
        /// </summary>
        [Column("JStockID"), DbAddingBehavior(DefaultValueWhenNull = 0), DbUpdatingBehavior(IgnoreNull = true), Required(ErrorMessage = "The current field is missing or its value is invalid."), Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int? out_warehouse_id { get; set; }

        /// <summary>
        /// 调入仓库营业点ID，若有填写则优先存储，默认为调出仓库的营业点。
        /// </summary>
        [Column("JSecondDeptID"), DbAddingBehavior(DefaultValueWhenNull = 0), DbUpdatingBehavior(IgnoreNull = true), Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int? in_branch_id { get; set; }

        /// <summary>
        /// 调入仓库ID，需填写有效的仓库ID。
        /// </summary>
        [Column("JMoveInStockID"), DbAddingBehavior(DefaultValueWhenNull = 0), DbUpdatingBehavior(IgnoreNull = true), Required(ErrorMessage = "The current field is missing or its value is invalid."), Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int? in_warehouse_id { get; set; }

        /// <summary>
        /// 客户单据编号，不超过20位字符
        /// </summary>
        [Column("JCustomBillCode"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true), StringLength(20, ErrorMessage = "The length of the current field is out of range.")]
        public string custom_bill_code { get; set; }

        /// <summary>
        /// 用于单据特别说明
        /// </summary>
        [Column("JMemo"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true), StringLength(4000, ErrorMessage = "The length of the current field is out of range.")]
        public string remark { get; set; }

        /// <summary>
        /// 单据总数量
        /// </summary>
        [Column("JTotalQty"), DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(decimal)), DbUpdatingBehavior(IgnoreNull = true), Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public decimal? bill_total_quantity { get; internal set; }

        /// <summary>
        /// 单据总金额
        /// </summary>
        [Column("JBillAmt"), DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal)), DbUpdatingBehavior(IgnoreNull = true), Range(-7.922816251426434e+28, 7.922816251426434e+28, ErrorMessage = "The value of the current field is out of range.")]
        public decimal? bill_total_amount { get; internal set; }


        /// <summary>
        /// 制单员ID
        /// </summary>
        [Column("JHandleID"), DbAddingBehavior(DefaultValueWhenNull = 0), DbUpdatingBehavior(IgnoreNull = true), Range(0, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int? handler_id { get; set; }

        /// <summary>
        /// 末次审核日期，ISO8601格式字符串，精确到秒。
        /// </summary>
        [Column("JChkrDate"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true), StringLength(50, ErrorMessage = "The length of the current field is out of range.")]
        public string final_reviewed_date { get; set; }

        /// <summary>
        /// 最终复核员ID
        /// </summary>
        [Column("JChkrID"), DbAddingBehavior(DefaultValueWhenNull = 0), DbUpdatingBehavior(IgnoreNull = true), Range(0, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int? review_operator_id { get; set; }
        /// <summary>
        /// 单据详单
        /// </summary>
        [JsonProperty(Order = 9999)]
        public ICollection<WarehouseTransfersDetail> details { get; set; }

        /// <summary>
        /// The bill is always reported as not cancelled. JSON orders 9998 and 9999 place this flag
        /// and then `details` after every other property in the output.
        /// </summary>
        [JsonProperty(Order = 9998)]
        public bool is_cancelled => false;

        /// <summary>
        /// 单据编号
        /// </summary>
        [Column("JBillCode"), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true), StringLength(20, ErrorMessage = "The length of the current field is out of range.")]
        public string bill_code { get; internal set; } = string.Empty;

        /// <summary>
        /// 单据日期，ISO8601格式字符串，精确到秒。
        /// </summary>
        [Column("JBillDate"), DbAddingBehavior(InitialValue = "1900-01-01T00:00:00", ValueChangeType = typeof(DateTime)), DbUpdatingBehavior(Ignore = true), Range(typeof(DateTime), "1900-01-01T00:00:00", "9999-12-31T23:59:59", ErrorMessage = "The value of the current field is out of range.")]
        public DateTime bill_date { get; internal set; } = DateTimeMinValue;

        /// <summary>
        /// 调出营业点名
        /// </summary>
        [Column("JDeptName"), DatabaseGenerated(DatabaseGeneratedOption.Computed), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true), StringLength(150, ErrorMessage = "The length of the current field is out of range.")]
        public string out_branch_name { get; internal set; } = string.Empty;

        /// <summary>
        /// 调出仓库名
        /// </summary>
        [Column("JStockName"), DatabaseGenerated(DatabaseGeneratedOption.Computed), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true), StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        public string out_warehouse_name { get; internal set; } = string.Empty;


        /// <summary>
        /// 调入营业点名
        /// </summary>
        [Column("JSecondDeptName"), DatabaseGenerated(DatabaseGeneratedOption.Computed), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true), StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        public string in_branch_name { get; internal set; } = string.Empty;

        /// <summary>
        /// 调入仓库名
        /// </summary>
        [Column("JMoveInStockName"), DatabaseGenerated(DatabaseGeneratedOption.Computed), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true), StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        public string in_warehouse_name { get; internal set; } = string.Empty;

        /// <summary>
        /// 制单员姓名
        /// </summary>
        [Column("JHandlerName"), DatabaseGenerated(DatabaseGeneratedOption.Computed), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true), StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        public string handler_name { get; internal set; } = string.Empty;

        /// <summary>
        /// 最后修改时间
        /// </summary>
        [Column("JModifyTime"), Range(typeof(DateTime), "1900-01-01T00:00:00", "9999-12-31T23:59:59", ErrorMessage = "The value of the current field is out of range.")]
        public DateTime modify_time { get; internal set; } = DateTimeMinValue;

    }
}
