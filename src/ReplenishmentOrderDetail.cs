using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalsaBex.Models
{
    /// <summary>
    /// 补货订单的商品详情
    /// </summary>
    [Table("VOrderGrid")]
    public class ReplenishmentOrderDetail : EntityBase
    {
        /// <summary>
        /// 单据商品ID（不要提交）
        /// </summary>
        [Column("JID"), Key, Required(ErrorMessage = "The current field is missing or its value is invalid."), Range(0, long.MaxValue, ErrorMessage = "The value of the current field is out of range."), DbAddingBehavior(InitialValue = 0L)]
        public long id { get; internal set; }

        /// <summary>
        /// 商品ID<br/>
        /// 有效范围：1 至 2147483647
        /// </summary>
        [Column("JGoodsID"), Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range."), DbAddingBehavior(InitialValue = 0), DbUpdatingBehavior(Ignore = true)]
        public int? product_id { get; internal set; }
        /// <summary>
        /// 商品编码（不要提交）
        /// </summary>
        [Column("JGoodsCode"), DatabaseGenerated(DatabaseGeneratedOption.Computed), StringLength(30, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string product_code { get; internal set; }
        /// <summary>
        /// 商品名称（不要提交）
        /// </summary>
        [Column("JGoodsName"), DatabaseGenerated(DatabaseGeneratedOption.Computed), StringLength(500, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string product_name { get; internal set; }
        /// <summary>
        /// 商品别名（不要提交）
        /// </summary>
        [Column("JForeignName"), DatabaseGenerated(DatabaseGeneratedOption.Computed), StringLength(500, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string product_alias { get; internal set; }
        /// <summary>
        /// 商品条码（不要提交）
        /// </summary>
        [Column("JBarCode"), DatabaseGenerated(DatabaseGeneratedOption.Computed), StringLength(30, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string barcode { get; internal set; }
        /// <summary>
        /// 规格型号（不要提交）
        /// </summary>
        [Column("JModel"), DatabaseGenerated(DatabaseGeneratedOption.Computed), StringLength(30, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string spec { get; internal set; }

        /// <summary>
        /// 数量
        /// </summary>
        [Column("JGridQty"), DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal)), DbUpdatingBehavior(Ignore = true)]
        public decimal? order_quantity { get; internal set; }
        /// <summary>
        /// 审核数量（不要提交）
        /// </summary>
        [Column("JChkrQty"), DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal)), DbUpdatingBehavior(Ignore = true)]
        public decimal? approved_quantity { get; internal set; }
        /// <summary>
        /// 配送数量（不要提交）
        /// </summary>
        [Column("JStockQty"), DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal)), DbUpdatingBehavior(Ignore = true)]
        public decimal? stock_quantity { get; internal set; }
        /// <summary>
        /// 收退货说明<br/>
        /// 最大长度：500
        /// </summary>
        [Column("JReceivingInform"), StringLength(500, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string remark { get; internal set; }
    }
}
