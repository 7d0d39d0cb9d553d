using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalsaBex.Models
{
    /// <summary>
    /// 库存。
    /// </summary>
    public class Inventory2 : EntityBase
    {
        /// <summary>
        /// 门店/分公司标识（主键）。
        /// </summary>
        [Required(ErrorMessage = FieldMissingOrInvalidValue)]
        [Range(1, int.MaxValue, ErrorMessage = ValueOutOfRange)]
        public int branch_id { get; internal set; }
        /// <summary>
        /// 门店/分公司编码。
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = EmptyString)]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(30, ErrorMessage = LengthOutOfRange)]
        public string branch_code { get; internal set; } = string.Empty;
        /// <summary>
        /// 门店/分公司名称。
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = EmptyString)]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(60, ErrorMessage = LengthOutOfRange)]
        public string branch_name { get; internal set; } = string.Empty;
        /// <summary>
        /// 产品标识（主键）。
        /// </summary>
        [Required(ErrorMessage = FieldMissingOrInvalidValue)]
        [Range(1, int.MaxValue, ErrorMessage = ValueOutOfRange)]
        public int product_id { get; internal set; }
        /// <summary>
        /// 产品编码。
        /// </summary>
        [StringLength(30, ErrorMessage = LengthOutOfRange)]
        public string product_code { get; internal set; } = string.Empty;
        /// <summary>
        /// 产品名称。
        /// </summary>
        [StringLength(500, ErrorMessage = LengthOutOfRange)]
        public string product_name { get; internal set; } = string.Empty;
        /// <summary>
        /// 实际库存。
        /// </summary>
        [Required(ErrorMessage = FieldMissingOrInvalidValue)]
        [Range(-7.922816251426434e+28, 7.922816251426434e+28, ErrorMessage = ValueOutOfRange)]
        public decimal actual_inventory_qty { get; internal set; }
        /// <summary>
        /// 可发货的库存。
        /// </summary>
        [Required(ErrorMessage = FieldMissingOrInvalidValue)]
        [Range(-7.922816251426434e+28, 7.922816251426434e+28, ErrorMessage = ValueOutOfRange)]
        public decimal deliverable_qty { get; internal set; }
    }
}
