using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalsaBex.Models
{
    /// <summary>
    /// 订单明细数据模型
    /// </summary>
    [Table("VOrderGrid")]
    public class OrderDetail : EntityBase
    {
        /// <summary>
        /// 明细ID
        /// </summary>
        [Key]
        [Column("JID"), Required(ErrorMessage = "The current field is missing or its value is invalid."), Range(0, long.MaxValue, ErrorMessage = "The value of the current field is out of range."), DbAddingBehavior(InitialValue = 0L)]
        public long id { get; set; }

        /// <summary>
        /// 订单ID
        /// </summary>
        [Column("JBillID")]
        [Range(0, long.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        [DbAddingBehavior(DefaultValueWhenNull = 0L)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public long? order_id { get; set; }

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
        /// 商品别名
        /// </summary>
        [Column("JForeignName")]
        [StringLength(500, ErrorMessage = "The length of the current field is out of range.")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbUpdatingBehavior(Ignore = true)]
        [DbAddingBehavior(InitialValue = "")]
        public string product_alias { get; internal set; } = string.Empty;

        /// <summary>
        /// 订单数量
        /// </summary>
        [Column("JGridQty"), Required(ErrorMessage = "The current field is missing or its value is invalid.")]
        [DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal))]
        public decimal order_quantity { get; set; }

        /// <summary>
        /// 审核数量
        /// </summary>
        [Column("JChkrQty")]
        [DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public decimal? approved_quantity { get; set; }

        /// <summary>
        /// 订单价格
        /// </summary>
        [Column("JGridPrice")]
        [Range(0, (double)decimal.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        [DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public decimal? unit_price { get; set; }

        /// <summary>
        /// 订单折扣
        /// </summary>
        [Column("JDiscRate")]
        [Range(0, (double)decimal.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        [DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public decimal? discount_rate { get; set; }

        /// <summary>
        /// 订单税率
        /// </summary>
        [Column("JTaxRate")]
        [Range(0, (double)decimal.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        [DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public decimal? tax_rate { get; set; }

        /// <summary>
        /// 订单含税单价
        /// </summary>
        [Column("JTaxGridPrice")]
        [Range(0, (double)decimal.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        [DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public decimal? unit_price_tax { get; set; }

        /// <summary>
        /// 订单金额
        /// </summary>
        [Column("JGridAmt")]
        [DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public decimal? order_amount { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Column("JMemo")]
        [StringLength(200, ErrorMessage = "The length of the current field is out of range.")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public string memo { get; set; }

        /// <summary>
        /// 收货通知
        /// </summary>
        [Column("JReceivingInform")]
        [StringLength(500, ErrorMessage = "The length of the current field is out of range.")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public string inform { get; set; }
    }
}
