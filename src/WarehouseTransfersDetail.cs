/*
 * Maps one line of a warehouse transfer onto VStockIOGrid, keyed by a 64-bit id and tied to its
 * bill through bill_id. Caller-set fields hold the item, unit and conversion rate, the quantity,
 * prices, rates and amounts. Each nullable field has an insert default for null and IgnoreNull for
 * updates. The product name, unit name and alias are marked as database-computed, have internal
 * setters and are ignored on update, so outside callers only read them. The numeric upper bounds
 * are doubles near the largest value a decimal can hold.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalsaBex.Models
{
    /// <summary>
    /// product_id must be at least 1 when given, while multiunit_id also accepts 0. quantity is a
    /// non-nullable decimal, so Required always passes and no range applies; values such as 0 or -3
    /// are accepted by these annotations. unit_price may be negative, but trans_rate,
    /// discount_rate, tax_rate and unit_price_tax must be 0 or more, so a discount_rate of -0.1
    /// fails. amount and cost_amount have no bounds. bill_id starts at 0, has no update marker and
    /// must not be negative. Decimal defaults are written as the int literal 0 alongside
    /// ValueChangeType typeof(decimal).
    /// </summary>
    [Table("VStockIOGrid")]
    public class WarehouseTransfersDetail : EntityBase
    {
        /// <summary>
        /// 仓库调拨明细 ID（为 0 或 NULL 代表该明细是新增的）
        /// </summary>
        [Column("JID"), DbAddingBehavior(InitialValue = 0L), Key, Required(ErrorMessage = "The current field is missing or its value is invalid."), Range(0, long.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public long id { get; set; }
        /// <summary>
        /// 商品 ID，若 ID 值无效则返回异常信息；
        /// </summary>
        [Column("JGoodsID"), DbAddingBehavior(DefaultValueWhenNull = 0), DbUpdatingBehavior(IgnoreNull = true), Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int? product_id { get; set; }

        /// <summary>
        /// 辅助单位 ID，为 0 或为空时会从基本单位中匹配换算系数为 1 的单位；若 ID 值无效则返回异常信息；
        /// </summary>
        [Column("JMultiunitID"), DbAddingBehavior(DefaultValueWhenNull = 0), DbUpdatingBehavior(IgnoreNull = true), Range(0, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int? multiunit_id { get; set; }

        /// <summary>
        /// 辅助单位换算系数；当多单位 ID 为 0 或 NULL 时，此值被视为 0，此时需要根据单位 ID 匹配基本单位的换算系数；
        /// </summary>
        [Column("JTransRate"), DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(decimal)), DbUpdatingBehavior(IgnoreNull = true), Range(0d, 7.922816251426434e+28, ErrorMessage = "The value of the current field is out of range.")]
        public decimal? trans_rate { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [Column("JGridQty"), DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal)), Required(ErrorMessage = "The current field is missing or its value is invalid.")]
        public decimal quantity { get; set; }



        /// <summary>
        /// 单价
        /// </summary>
        [Column("JGridPrice"), DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(decimal)), DbUpdatingBehavior(IgnoreNull = true), Range(-7.922816251426434e+28, 7.922816251426434e+28, ErrorMessage = "The value of the current field is out of range.")]
        public decimal? unit_price { get; set; }

        /// <summary>
        /// 折扣率，不为空或 NULL；
        /// </summary>
        [Column("JDiscRate"), DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal)), DbUpdatingBehavior(IgnoreNull = true), Range(0d, 7.922816251426434e+28, ErrorMessage = "The value of the current field is out of range.")]
        public decimal? discount_rate { get; set; }


        /// <summary>
        /// 税率
        /// </summary>
        [Column("JTaxRate"), DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal)), DbUpdatingBehavior(IgnoreNull = true), Range(0d, 7.922816251426434e+28, ErrorMessage = "The value of the current field is out of range.")]
        public decimal? tax_rate { get; set; }

        /// <summary>
        /// 含税单价
        /// </summary>
        [Column("JTaxGridPrice"), DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(decimal)), DbUpdatingBehavior(IgnoreNull = true), Range(0d, 7.922816251426434e+28, ErrorMessage = "The value of the current field is out of range.")]
        public decimal? unit_price_tax { get; set; }

        /// <summary>
        /// 发生金额
        /// </summary>
        [Column("JGridAmt"), DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(decimal)), DbUpdatingBehavior(IgnoreNull = true)]
        public decimal? amount { get; set; }


        /// <summary>
        /// 实际成本金额
        /// </summary>
        [Column("JEndCostAmt"), DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(decimal)), DbUpdatingBehavior(IgnoreNull = true)]
        public decimal? cost_amount { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Column("JMemo"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true), StringLength(200, ErrorMessage = "The length of the current field is out of range.")]
        public string memo { get; set; }

        /// <summary>
        /// 仓库调拨单 ID
        /// </summary>
        [Column("JBillID"), DbAddingBehavior(InitialValue = 0L), Range(0, long.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public long? bill_id { get; set; } = 0;

        /// <summary>
        /// 商品名称
        /// </summary>
        [Column("JGoodsName"), DatabaseGenerated(DatabaseGeneratedOption.Computed), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true), StringLength(500, ErrorMessage = "The length of the current field is out of range.")]
        public string product_name { get; internal set; } = string.Empty;

        /// <summary>
        /// 计量单位名称
        /// </summary>
        [Column("JUnit"), DatabaseGenerated(DatabaseGeneratedOption.Computed), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true), StringLength(50, ErrorMessage = "The length of the current field is out of range.")]
        public string product_unit { get; internal set; } = string.Empty;

        /// <summary>
        /// 商品副名（暂不接受该属性的传入）
        /// </summary>
        [Column("JForeignName"), DatabaseGenerated(DatabaseGeneratedOption.Computed), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true), StringLength(500, ErrorMessage = "The length of the current field is out of range.")]
        public string product_alias { get; internal set; } = string.Empty;
    }
}
