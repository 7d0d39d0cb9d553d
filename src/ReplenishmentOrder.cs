using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalsaBex.Models
{
    /// <summary>
    /// 补货订单
    /// </summary>
    [Table("VOrderBillForAPI")]
    public class ReplenishmentOrder : EntityBase
    {
        /// <summary>
        /// 单据ID（不要提交）
        /// </summary>
        [Column("JID"), Key, Required(ErrorMessage = "The current field is missing or its value is invalid."), Range(0, long.MaxValue, ErrorMessage = "The value of the current field is out of range."), DbAddingBehavior(InitialValue = 0L)]
        public long id { get; internal set; }

        /// <summary>
        /// 收货方ID<br/>
        /// 有效范围：1 至 2147483647
        /// </summary>
        [Column("JDeptID"), Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range."), DbAddingBehavior(InitialValue = 0), DbUpdatingBehavior(Ignore = true)]
        public int? branch_id { get; internal set; }
        /// <summary>
        /// 收货方名称（不要提交）
        /// </summary>
        [Column("JDeptName"), DatabaseGenerated(DatabaseGeneratedOption.Computed), StringLength(60, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string branch_name { get; internal set; }

        /// <summary>
        /// 单据商品（无特殊场景传空数组）
        /// </summary>
        public ICollection<ReplenishmentOrderDetail> details { get; internal set; }

        /// <summary>
        /// 单据日期<br/>
        /// 有效范围：1900-01-01 至 9999-12-31
        /// </summary>
        [
            Column("JBillDate"),
            Range(typeof(System.DateTime), "1900-01-01T00:00:00", "9999-12-31T23:59:59", ErrorMessage = "The value of the current field is out of range."),
            DbAddingBehavior(InitialValue = "1900-01-01T00:00:00", ValueChangeType = typeof(System.DateTime)),
            DbUpdatingBehavior(Ignore = true)
        ]
        public System.DateTime? bill_date { get; internal set; }
        /// <summary>
        /// 发货方ID<br/>
        /// 有效范围：1 至 2147483647
        /// </summary>
        [Column("JStockID"), Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range."), DbAddingBehavior(InitialValue = 0), DbUpdatingBehavior(Ignore = true)]
        public int? warehouse_id { get; internal set; }
        /// <summary>
        /// 发货方仓库名称（不要提交）
        /// </summary>
        [Column("JStockName"), DatabaseGenerated(DatabaseGeneratedOption.Computed), StringLength(60, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string warehouse_name { get; internal set; }
        /// <summary>
        /// 发货方往来单位名称（不要提交）
        /// </summary>
        [Column("JSecondDeptName"), DatabaseGenerated(DatabaseGeneratedOption.Computed), StringLength(60, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string shipping_branch_name { get; internal set; }
        /// <summary>
        /// 单据号<br/>
        /// 最大长度：20
        /// </summary>
        [Column("JBillCode"), StringLength(20, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string bill_code { get; internal set; }
        /// <summary>
        /// 经手人ID<br/>
        /// 有效范围：1 至 2147483647
        /// </summary>
        [Column("JHandleID"), Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range."), DbAddingBehavior(InitialValue = 0), DbUpdatingBehavior(Ignore = true)]
        public int? handler_id { get; internal set; }
        /// <summary>
        /// 经手人名称（不要提交）
        /// </summary>
        [Column("JHandlerName"), DatabaseGenerated(DatabaseGeneratedOption.Computed), StringLength(30, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string handler_name { get; internal set; }
        /// <summary>
        /// 单据备注<br/>
        /// 最大长度：4000
        /// </summary>
        [Column("JMemo"), StringLength(4000, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string remark { get; internal set; }
        /// <summary>
        /// 往来单位编码<br/>
        /// 最大长度：50
        /// </summary>
        [Column("JExID"), StringLength(50, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string external_id { get; internal set; }
    }
}
