using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalsaBex.Models
{
    /// <summary>
    /// 销售发票单明细数据模型
    /// </summary>
    [Table("VStockIOGrid")]
    public class SalesInvoiceDetail : EntityBase
    {
        /// <summary>
        /// 明细ID
        /// </summary>
        [Key]
        [Column("JID"), Required(ErrorMessage = "The current field is missing or its value is invalid."), Range(0, long.MaxValue, ErrorMessage = "The value of the current field is out of range."), DbAddingBehavior(InitialValue = 0L)]
        public long id { get; set; }

        /// <summary>
        /// 发货单ID
        /// </summary>
        [Column("JBillID")]
        [Range(0, long.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        [DbAddingBehavior(InitialValue = 0L)]
        public long bill_id { get; set; }

        /// <summary>
        /// 商品ID
        /// </summary>
        [Column("JGoodsID")]
        [Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public int? product_id { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        [Column("JGoodsName")]
        [StringLength(500, ErrorMessage = "The length of the current field is out of range.")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbUpdatingBehavior(Ignore = true)]
        [DbAddingBehavior(InitialValue = "")]
        public string product_name { get; internal set; } = string.Empty;

        /// <summary>
        /// 商品单位
        /// </summary>
        [Column("JUnit")]
        [StringLength(50, ErrorMessage = "The length of the current field is out of range.")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbUpdatingBehavior(Ignore = true)]
        [DbAddingBehavior(InitialValue = "")]
        public string product_unit { get; internal set; } = string.Empty;

        /// <summary>
        /// 商品别名
        /// </summary>
        [Column("JForeignName")]
        [StringLength(500, ErrorMessage = "The length of the current field is out of range.")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbUpdatingBehavior(Ignore = true)]
        [DbAddingBehavior(InitialValue = "")]
        public string product_alias { get; internal set; } = string.Empty;

        /// <summary>
        /// 辅单位ID
        /// </summary>
        [Column("JMultiunitID")]
        [Range(0, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public int? multiunit_id { get; set; }

        /// <summary>
        /// 换算率
        /// </summary>
        [Column("JTransRate")]
        [Range(0, (double)decimal.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        [DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public decimal? trans_rate { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [Column("JGridQty"), Required(ErrorMessage = "The current field is missing or its value is invalid.")]
        [DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal))]
        public decimal quantity { get; set; }

        /// <summary>
        /// 价格
        /// </summary>
        [Column("JGridPrice")]
        [Range((double)decimal.MinValue, (double)decimal.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        [DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public decimal? unit_price { get; set; }

        /// <summary>
        /// 折扣
        /// </summary>
        [Column("JDiscRate")]
        [Range(0, (double)decimal.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        [DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public decimal? discount_rate { get; set; }

        /// <summary>
        /// 税率
        /// </summary>
        [Column("JTaxRate")]
        [Range(0, (double)decimal.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        [DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public decimal? tax_rate { get; set; }

        /// <summary>
        /// 含税价
        /// </summary>
        [Column("JTaxGridPrice")]
        [Range(0, (double)decimal.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        [DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public decimal? unit_price_tax { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        [Column("JGridAmt")]
        [DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public decimal? amount { get; set; }

        /// <summary>
        /// 转移成本金额
        /// </summary>
        [Column("JEndCostAmt")]
        [DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public decimal? cost_amount { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Column("JMemo")]
        [StringLength(200, ErrorMessage = "The length of the current field is out of range.")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public string memo { get; set; }
    }
}
