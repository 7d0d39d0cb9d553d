using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalsaBex.Models
{
    /// <summary>
    /// 采购申请单执行状况报表实体类
    /// </summary>
    [Table("VPOrderCarryOutStatus")]
    public class PurchOrderCarryOutStatusReport : EntityBase
    {
        /// <summary>
        /// 序号
        /// 更新时不能修改此字段的值; 谨慎在数据插入时指定此字段的值
        /// </summary>
        [Column("JGridID"), DbAddingBehavior(InitialValue = 0L), Key, Required(ErrorMessage = "The current field is missing or its value is invalid."), Range(0, Int64.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public Int64 id { get; internal set; }

        /// <summary>
        /// 单据编号
        /// 更新时不能修改此字段的值
        /// </summary>
        [Column("JBillCode"), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true), StringLength(20, ErrorMessage = "The length of the current field is out of range.")]
        public String bill_code { get; internal set; }

        /// <summary>
        /// 机构编号
        /// </summary>
        [Column("JDeptCode"), DatabaseGenerated(DatabaseGeneratedOption.Computed), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true), StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        public String branch_code { get; internal set; } = String.Empty;

        /// <summary>
        /// 机构名称
        /// </summary>
        [Column("JDeptName"), DatabaseGenerated(DatabaseGeneratedOption.Computed), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true), StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        public String branch_name { get; internal set; } = String.Empty;

        /// <summary>
        /// 机构ID
        /// 更新时不能修改此字段的值
        /// </summary>
        [Column("JDeptID"), DbUpdatingBehavior(Ignore = true), Required(ErrorMessage = "The current field is missing or its value is invalid."), Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public Int32? branch_id { get; internal set; }

        /// <summary>
        /// 供应商编号
        /// </summary>
        [Column("JSupClientCode"), DatabaseGenerated(DatabaseGeneratedOption.Computed), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true), StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        public String vender_code { get; internal set; } = String.Empty;

        /// <summary>
        /// 供应商名称
        /// </summary>
        [Column("JSupClientName"), DatabaseGenerated(DatabaseGeneratedOption.Computed), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true), StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        public String vender_name { get; internal set; } = String.Empty;

        /// <summary>
        /// 供应商ID
        /// 更新时不能修改此字段的值
        /// </summary>
        [Column("JSupClientID"), DbUpdatingBehavior(Ignore = true), Required(ErrorMessage = "The current field is missing or its value is invalid."), Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public Int32? vender_id { get; internal set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Column("JMemo"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true), StringLength(300, ErrorMessage = "The length of the current field is out of range.")]
        public String remark { get; internal set; }

        /// <summary>
        /// 物流单号
        /// </summary>
        [Column("JExpressBillCode"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true), StringLength(100, ErrorMessage = "The length of the current field is out of range.")]
        public String express_code { get; internal set; }

        /// <summary>
        /// 商品代码
        /// </summary>
        [Column("JGoodsCode"), StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        public String product_code { get; internal set; } = String.Empty;

        /// <summary>
        /// 商品名称
        /// </summary>
        [Column("JGoodsName"), StringLength(500, ErrorMessage = "The length of the current field is out of range.")]
        public String product_name { get; internal set; } = String.Empty;

        /// <summary>
        /// 商品编号
        /// </summary>
        [Column("JGoodsID"), DbAddingBehavior(DefaultValueWhenNull = 0), Range(0, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public Int32? product_id { get; internal set; }

        /// <summary>
        /// 型号
        /// </summary>
        [Column("JModel"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true), StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        public String product_spec { get; internal set; }

        /// <summary>
        /// 成份
        /// </summary>
        [Column("JColorName"), StringLength(300, ErrorMessage = "The length of the current field is out of range.")]
        public String material { get; internal set; }

        /// <summary>
        /// 单价
        /// </summary>
        [Column("JGridPrice"), DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(Decimal)), DbUpdatingBehavior(IgnoreNull = true), Range(0, (double)Decimal.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public Decimal? unit_price { get; internal set; }

        /// <summary>
        /// 含税单价
        /// </summary>
        [Column("JInputTaxPrice"), DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(Decimal)), DbUpdatingBehavior(IgnoreNull = true), Range(0, (double)Decimal.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public Decimal? unit_price_tax_manual { get; internal set; }

        /// <summary>
        /// 数量
        /// </summary>
        [Column("JGridQty"), DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(Decimal))]
        public Decimal? quantity { get; internal set; }

        /// <summary>
        /// 金额
        /// </summary>
        [Column("JGridAmt"), DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(Decimal)), DbUpdatingBehavior(IgnoreNull = true)]
        public Decimal? amount { get; internal set; }

        /// <summary>
        /// 已执行数量
        /// </summary>
        [Column("JCarryOutQty")]
        public Decimal carried_out_quantity { get; internal set; }

        /// <summary>
        /// 已执行金额
        /// </summary>
        [Column("JCarryOut1Amt")]
        public Decimal? carried_out_amount { get; internal set; }

        /// <summary>
        /// 未执行数量
        /// </summary>
        [Column("JBalanceQty")]
        public Decimal? remaining_quantity { get; internal set; }

        /// <summary>
        /// 未执行金额
        /// </summary>
        [Column("JBalanceAmt")]
        public Decimal? balance_amount { get; internal set; }

        /// <summary>
        /// 执行状态
        /// 0 - 未执行 
        /// 1 - 执行中 
        /// 2 - 已执行 
        /// </summary>
        [Column("JCarryOutStatus")]
        public Int32 carry_out_status { get; internal set; }

        /// <summary>
        /// 制单日期
        /// 更新时不能修改此字段的值
        /// </summary>
        [Column("JBillDate"), DbAddingBehavior(InitialValue = "1900-01-01T00:00:00", ValueChangeType = typeof(DateTime)), DbUpdatingBehavior(Ignore = true), Range(typeof(DateTime), "1900-01-01T00:00:00", "9999-12-31T23:59:59", ErrorMessage = "The value of the current field is out of range.")]
        public DateTime bill_date { get; internal set; } = DateTimeMinValue;

        /// <summary>
        /// 交货日期
        /// </summary>
        [Column("JDeliveryDaten"), DbAddingBehavior(DefaultValueWhenNull = "1900-01-01T00:00:00", ValueChangeType = typeof(DateTime)), DbUpdatingBehavior(IgnoreNull = true), Range(typeof(DateTime), "1900-01-01T00:00:00", "9999-12-31T23:59:59", ErrorMessage = "The value of the current field is out of range.")]
        public DateTime? delivery_date { get; internal set; }
    }
}
