using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalsaBex.Models
{
    /// <summary>
    /// 销售订单单头数据模型（视图）
    /// </summary>
    [Table("VOrderBillForAPI")]
    public abstract class OrderBase<TDetail> : EntityBase where TDetail : EntityBase
    {
        /// <summary>
        /// 订单ID
        /// </summary>
        [Column("JID")]
        [Key]
        [Required(ErrorMessage = "The current field is missing or its value is invalid.")]
        [Range(0, long.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        [DbAddingBehavior(InitialValue = 0L)]
        public long id { get; set; }

        /// <summary>
        /// 订单部门ID
        /// </summary>
        [Column("JDeptID")]
        [Required(ErrorMessage = "The current field is missing or its value is invalid.")]
        [Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        [DbUpdatingBehavior(Ignore = true)]
        public int branch_id { get; set; }

        /// <summary>
        /// 部门名称
        /// </summary>
        [Column("JDeptName")]
        [StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbUpdatingBehavior(Ignore = true)]
        [DbAddingBehavior(InitialValue = "")]
        public string branch_name { get; internal set; } = string.Empty;

        /// <summary>
        /// 订单日期
        /// </summary>
        [Column("JBillDate")]
        [Range(typeof(DateTime), "1900-01-01T00:00:00", "9999-12-31T23:59:59", ErrorMessage = "The value of the current field is out of range.")]
        [DbAddingBehavior(DefaultValueWhenNull = "1900-01-01T00:00:00", ValueChangeType = typeof(DateTime))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public DateTime? bill_date { get; set; }

        /// <summary>
        /// 订单仓库ID
        /// </summary>
        [Column("JStockID")]
        [Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Required(ErrorMessage = "The current field is missing or its value is invalid.")]
        public int? warehouse_id { get; set; }

        /// <summary>
        /// 订单仓库名称
        /// </summary>
        [Column("JStockName")]
        [StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbUpdatingBehavior(Ignore = true)]
        [DbAddingBehavior(InitialValue = "")]
        public string warehouse_name { get; internal set; } = string.Empty;

        /// <summary>
        /// 订单单据编号
        /// </summary>
        [Column("JBillCode")]
        [StringLength(20, ErrorMessage = "The length of the current field is out of range.")]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        public string bill_code { get; internal set; } = string.Empty;

        /// <summary>
        /// 客户单据号
        /// </summary>
        [Column("JCustomBillCode")]
        [StringLength(20, ErrorMessage = "The length of the current field is out of range.")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public string custom_bill_code { get; set; }

        /// <summary>
        /// 订单类型
        /// </summary>
        [Column("JGridType")]
        [Range(3001, 3003, ErrorMessage = "The value of the current field is out of range.")]
        [DbAddingBehavior(DefaultValueWhenNull = 3001)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public int? invoice_type { get; set; }

        /// <summary>
        /// 客户ID
        /// </summary>
        [Column("JSupClientID")]
        [Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public int? customer_id { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        [Column("JSupClientName")]
        [StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbUpdatingBehavior(Ignore = true)]
        [DbAddingBehavior(InitialValue = "")]
        public string customer_name { get; internal set; } = string.Empty;

        /// <summary>
        /// 收货人地址
        /// </summary>
        [Column("JDeliveryAdd")]
        [StringLength(1000, ErrorMessage = "The length of the current field is out of range.")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public string shipping_address { get; set; }

        /// <summary>
        /// 收货人
        /// </summary>
        [Column("JMaster")]
        [StringLength(200, ErrorMessage = "The length of the current field is out of range.")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public string consignee_name { get; set; }

        /// <summary>
        /// 收货人手机号
        /// </summary>
        [Column("JMobile")]
        [StringLength(20, ErrorMessage = "The length of the current field is out of range."), Phone(ErrorMessage = "The value of the current field is invalid.")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public string consignee_mobile { get; set; }

        /// <summary>
        /// 交货日期
        /// </summary>
        [Column("JDeliveryDaten")]
        [Range(typeof(DateTime), "1900-01-01T00:00:00", "9999-12-31T23:59:59", ErrorMessage = "The value of the current field is out of range.")]
        [DbAddingBehavior(DefaultValueWhenNull = "1900-01-01T00:00:00", ValueChangeType = typeof(DateTime))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public DateTime? delivery_date { get; set; }

        /// <summary>
        /// 物流公司ID
        /// </summary>
        [Column("JExpressCompanyID")]
        [Range(0, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public int? express_company_id { get; set; }

        /// <summary>
        /// 物流公司名称
        /// </summary>
        [Column("JExpressCompanyName")]
        [StringLength(200, ErrorMessage = "The length of the current field is out of range.")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbUpdatingBehavior(Ignore = true)]
        [DbAddingBehavior(InitialValue = "")]
        public string express_company { get; internal set; } = string.Empty;

        /// <summary>
        /// 物流单号
        /// </summary>
        [Column("JExpressBillCode")]
        [StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public string express_code { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Column("JMemo")]
        [StringLength(4000, ErrorMessage = "The length of the current field is out of range.")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public string remark { get; set; }

        /// <summary>
        /// 附加备注
        /// </summary>
        [Column("JMemo2")]
        [StringLength(300, ErrorMessage = "The length of the current field is out of range.")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public string memo { get; set; }

        /// <summary>
        /// 订单数量
        /// </summary>
        [Column("JTotalQty")]
        [DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public decimal? bill_quantity { get; internal set; }

        /// <summary>
        /// 订单金额
        /// </summary>
        [Column("JBillAmt")]
        [Range(0, (double)decimal.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        [DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public decimal? bill_amount { get; internal set; }

        /// <summary>
        /// 来源单据ID
        /// </summary>
        [Column("JExID")]
        [StringLength(50, ErrorMessage = "The length of the current field is out of range.")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public string external_id { get; set; }

        /// <summary>
        /// 经手人ID
        /// </summary>
        [Column("JHandleID")]
        [Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public int? handler_id { get; set; }

        /// <summary>
        /// 经手人
        /// </summary>
        [Column("JHandlerName")]
        [StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbUpdatingBehavior(Ignore = true)]
        [DbAddingBehavior(InitialValue = "")]
        public string handler_name { get; internal set; } = string.Empty;

        /// <summary>
        /// 纳税人识别号
        /// </summary>
        [Column("JTaxCode")]
        [StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public string tax_number { get; set; }

        /// <summary>
        /// 最后审核日期
        /// </summary>
        [Column("JChkrDate")]
        [StringLength(50, ErrorMessage = "The length of the current field is out of range.")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public string final_reviewed_date { get; set; }

        /// <summary>
        /// 审核人ID
        /// </summary>
        [Column("JChkrID")]
        [Range(0, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public int? review_operator_id { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        [Column("JModifyTime")]
        [Range(typeof(DateTime), "1900-01-01T00:00:00", "9999-12-31T23:59:59", ErrorMessage = "The value of the current field is out of range.")]
        public DateTime modify_time { get; internal set; } = EntityBase.DateTimeMinValue;

        /// <summary>
        /// 是否取消订单
        /// </summary>
        [JsonProperty(Order = 9998)]
        public bool is_cancelled => false;
    }
}
