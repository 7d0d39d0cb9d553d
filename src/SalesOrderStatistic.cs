using System;

namespace CalsaBex.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Newtonsoft.Json;

    /// <summary>
    /// 销售订单进度
    /// </summary>
    [Table("TSaleOrderDashBoard")]
    public class SalesOrderStatistic : EntityBase
    {
        /// <summary>
        /// 单据ID
        /// <para>10005634</para>
        /// <para>10005635</para> 
        /// </summary>
        [Column("JID")]
        [DbAddingBehavior(InitialValue = 0L)]
        [Key, Required(ErrorMessage = "The current field is missing or its value is invalid."), Range(0, long.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public long id { get; set; }

        /// <summary>
        /// 门店
        /// <para>11595562</para>
        /// <para>11184969</para>
        /// </summary>
        [Column("JDeptID")]
        [DbUpdatingBehavior(Ignore = true)]
        [Required(ErrorMessage = "The current field is missing or its value is invalid."), Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int branch_id { get; set; }

        /// <summary>
        /// 单据日期
        /// </summary>
        [Column("JBillDate")]
        [DbAddingBehavior(DefaultValueWhenNull = "1900-01-01T00:00:00", ValueChangeType = typeof(DateTime))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(typeof(DateTime), "1900-01-01T00:00:00", "9999-12-31T23:59:59", ErrorMessage = "The value of the current field is out of range.")]
        public DateTime? bill_date { get; set; }

        /// <summary>
        /// 原单编号（外部WMS单号）
        /// <para>1296070242762973184</para>
        /// </summary>
        [Column("JCustomBillCode")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(20, ErrorMessage = "The length of the current field is out of range.")]
        public string custom_bill_code { get; set; }

        /// <summary>
        /// 单据类型
        /// <para>[盘点：3001][采购：3002][销售：3003]</para>
        /// </summary>
        [Column("JGridType")]
        [DbAddingBehavior(DefaultValueWhenNull = 3001)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(3001, 3003, ErrorMessage = "The value of the current field is out of range.")]
        public int? invoice_type { get; set; }

        /// <summary>
        /// 收货单位ID（外部WMS取0）
        /// <para>0</para>
        /// </summary>
        [Column("JSupClientID")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(0, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int? customer_id { get; set; }

        /// <summary>
        /// 送货地址
        /// </summary>
        [Column("JDeliveryAdd")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(1000, ErrorMessage = "The length of the current field is out of range.")]
        public string shipping_address { get; set; }

        /// <summary>
        /// 收货人（门店取联系人BP姓名）
        /// <para>1240187433143324672</para>
        /// </summary>
        [Column("JMaster")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(200, ErrorMessage = "The length of the current field is out of range.")]
        public string consignee_name { get; set; }

        /// <summary>
        /// 收货人手机号（门店取联系人手机号）
        /// </summary>
        [Column("JMobile")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(20, ErrorMessage = "The length of the current field is out of range.")]
        [Phone(ErrorMessage = "The value of the current field is invalid.")]
        public string consignee_mobile { get; set; }

        /// <summary>
        /// 希望交货日期
        /// </summary>
        [Column("JDeliveryDaten")]
        [DbAddingBehavior(DefaultValueWhenNull = "1900-01-01T00:00:00", ValueChangeType = typeof(DateTime))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(typeof(DateTime), "1900-01-01T00:00:00", "9999-12-31T23:59:59", ErrorMessage = "The value of the current field is out of range.")]
        public DateTime? delivery_date { get; set; }

        /// <summary>
        /// 物流单号（外部WMS取物流跟踪号）
        /// </summary>
        [Column("JExpressBillCode")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(100, ErrorMessage = "The length of the current field is out of range.")]
        public string express_code { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Column("JMemo")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(300, ErrorMessage = "The length of the current field is out of range.")]
        public string remark { get; set; }

        /// <summary>
        /// 备注1
        /// </summary>
        [Column("JMemo2")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(300, ErrorMessage = "The length of the current field is out of range.")]
        public string memo { get; set; }

        /// <summary>
        /// 总数量（通过明细计算，不需要设置）
        /// </summary>
        [Column("JGridQty")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public decimal? bill_quantity { get; internal set; }

        /// <summary>
        /// 总金额（通过明细计算，不需要设置）
        /// </summary>
        [Column("JBillAmt")]
        [DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(0d, 79228162514264337593543950335d, ErrorMessage = "The value of the current field is out of range.")]
        public decimal? bill_amount { get; internal set; }

        /// <summary>
        /// 经办人（门店取人员ID）
        /// <para>1240187433143324672</para>
        /// <para>10002870</para>
        /// </summary>
        [Column("JHandleID")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int? handler_id { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [Column("JFlowStatus")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(-7, 7, ErrorMessage = "The value of the current field is out of range.")]
        public int? flow_status { get; set; }

        /// <summary>
        /// 审核日期
        /// </summary>
        [Column("JChkrDate")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(50, ErrorMessage = "The length of the current field is out of range.")]
        public string final_reviewed_date { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        [Column("JChkrID")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(0, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int? review_operator_id { get; set; }

        /// <summary>
        /// 门店门店全称（门店取机构，不需要设置）
        /// </summary>
        [Column("JDeptName")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        public string branch_name { get; internal set; } = string.Empty;

        /// <summary>
        /// 仓库名称（门店取仓库，不需要设置）
        /// </summary>
        [Column("JStockName")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        public string warehouse_name { get; internal set; } = string.Empty;

        /// <summary>
        /// 单据编号（不需要设置）
        /// <para>SO20240408001</para>
        /// <para>SO20240408002</para>
        /// </summary>
        [Column("JBillCode")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(41, ErrorMessage = "The length of the current field is out of range.")]
        public string bill_code { get; internal set; } = string.Empty;

        /// <summary>
        /// 收货人姓名（不需要设置）
        /// </summary>
        [Column("JSupClientName")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(100, ErrorMessage = "The length of the current field is out of range.")]
        public string customer_name { get; internal set; } = string.Empty;

        /// <summary>
        /// 物流公司（不需要设置）
        /// </summary>
        [Column("JExpressCompanyName")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(200, ErrorMessage = "The length of the current field is out of range.")]
        public string express_company { get; internal set; } = string.Empty;

        /// <summary>
        /// 记单人姓名（不需要设置）
        /// <para>Admin</para>
        /// <para>管理员</para> 
        /// </summary>
        [Column("JEmpName")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        public string handler_name { get; internal set; } = string.Empty;

        /// <summary>
        /// 录入人姓名（不需要设置）
        /// <para>管理员</para>
        /// </summary>
        [Column("JInputrName")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        public string preparer_name { get; internal set; } = string.Empty;

        /// <summary>
        /// 拣货开始时间
        /// </summary>
        [Column("JPickBeginTime")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(20, ErrorMessage = "The length of the current field is out of range.")]
        public string picking_start_time { get; set; } = string.Empty;

        /// <summary>
        /// 拣货结束时间
        /// </summary>
        [Column("JPickEndTime")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(20, ErrorMessage = "The length of the current field is out of range.")]
        public string picking_end_time { get; set; } = string.Empty;

        /// <summary>
        /// 拣货时间
        /// </summary>
        [Column("JPickMinute")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(20, ErrorMessage = "The length of the current field is out of range.")]
        public string picking_minutes { get; set; } = string.Empty;

        /// <summary>
        /// 打包开始时间
        /// </summary>
        [Column("JPackBeginTime")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(20, ErrorMessage = "The length of the current field is out of range.")]
        public string packaging_start_time { get; set; } = string.Empty;

        /// <summary>
        /// 打包结束时间
        /// </summary>
        [Column("JPackEndTime")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(20, ErrorMessage = "The length of the current field is out of range.")]
        public string packaging_end_time { get; set; } = string.Empty;

        /// <summary>
        /// 打包时间
        /// </summary>
        [Column("JPackMinute")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(20, ErrorMessage = "The length of the current field is out of range.")]
        public string packaging_minutes { get; set; } = string.Empty;

        /// <summary>
        /// 发货时间
        /// </summary>
        [Column("JSendOutTime")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(20, ErrorMessage = "The length of the current field is out of range.")]
        public string send_out_time { get; set; } = string.Empty;

        /// <summary>
        /// 订单完成时间
        /// </summary>
        [Column("JCompleteMinute")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(20, ErrorMessage = "The length of the current field is out of range.")]
        public string ordering_minutes { get; set; } = string.Empty;

        /// <summary>
        /// 待支付时间
        /// </summary>
        [Column("JWaitPayTime")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(50, ErrorMessage = "The length of the current field is out of range.")]
        public string wait_pay_time { get; set; } = string.Empty;

        /// <summary>
        /// 收款时间
        /// </summary>
        [Column("JReceivedMoneyTime")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(50, ErrorMessage = "The length of the current field is out of range.")]
        public string received_money_time { get; set; } = string.Empty;
    }
}
