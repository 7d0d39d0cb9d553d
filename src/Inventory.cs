using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalsaBex.Models
{
    /// <summary>
    /// 库存。
    /// </summary>
    [Table("TAuxGoodsStock")]
    public class Inventory : EntityBase
    {
        /// <summary>
        /// 门店/分公司标识（主键）。
        /// </summary>
        [Column("JDeptID")]
        [Required(ErrorMessage = FieldMissingOrInvalidValue)]
        [Range(1, int.MaxValue, ErrorMessage = ValueOutOfRange)]
        public int branch_id { get; set; }
        /// <summary>
        /// 仓库标识（主键）。
        /// </summary>
        [Column("JStockID")]
        [Required(ErrorMessage = FieldMissingOrInvalidValue)]
        [Range(1, int.MaxValue, ErrorMessage = ValueOutOfRange)]
        public int warehouse_id { get; set; }
        /// <summary>
        /// 实际库存类别标识。
        /// </summary>
        [Column("JClassID")]
        [Required(ErrorMessage = FieldMissingOrInvalidValue)]
        [Range(1, int.MaxValue, ErrorMessage = ValueOutOfRange)]
        public int product_category_id { get; set; }
        /// <summary>
        /// 产品标识（主键）。
        /// </summary>
        [Column("JGoodsID")]
        [Required(ErrorMessage = FieldMissingOrInvalidValue)]
        [Range(1, int.MaxValue, ErrorMessage = ValueOutOfRange)]
        public int product_id { get; set; }
        /// <summary>
        /// 实际库存。
        /// </summary>
        [Column("JStockQty")]
        [Required(ErrorMessage = FieldMissingOrInvalidValue)]
        [Range(-7.922816251426434e+28, 7.922816251426434e+28, ErrorMessage = ValueOutOfRange)]
        public decimal actual_inventory_qty { get; set; }
        /// <summary>
        /// 可发货的库存。
        /// </summary>
        [Column("JEnsendQty")]
        [Required(ErrorMessage = FieldMissingOrInvalidValue)]
        [Range(-7.922816251426434e+28, 7.922816251426434e+28, ErrorMessage = ValueOutOfRange)]
        public decimal deliverable_qty { get; set; }
    }
}
