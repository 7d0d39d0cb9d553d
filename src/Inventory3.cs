using System.ComponentModel.DataAnnotations;

namespace CalsaBex.Models
{
    /// <summary>
    /// 库存。
    /// </summary>
    public class Inventory3 : EntityBase
    {
        /// <summary>
        /// 门店
        ///编码。
        /// </summary>
        [Required(ErrorMessage = FieldMissingOrInvalidValue)]
        [StringLength(50, ErrorMessage = LengthOutOfRange)]
        public string hd_store_code { get; internal set; } = string.Empty;
        /// <summary>
        /// 产品编码。
        /// </summary>
        [Required(ErrorMessage = FieldMissingOrInvalidValue)]
        [StringLength(30, ErrorMessage = LengthOutOfRange)]
        public string goods_code { get; internal set; } = string.Empty;
        /// <summary>
        /// 库存。
        /// </summary>
        [Required(ErrorMessage = FieldMissingOrInvalidValue)]
        [Range(int.MinValue, int.MaxValue, ErrorMessage = ValueOutOfRange)]
        public int stock_qty { get; internal set; }
        /// <summary>
        /// 零售价。
        /// </summary>
        [Required(ErrorMessage = FieldMissingOrInvalidValue)]
        [Range(0d, 7.922816251426434e+28, ErrorMessage = ValueOutOfRange)]
        public decimal retail_price { get; internal set; }
        /// <summary>
        /// 储值价。
        /// </summary>
        [Required(ErrorMessage = FieldMissingOrInvalidValue)]
        [Range(0d, 7.922816251426434e+28, ErrorMessage = ValueOutOfRange)]
        public decimal store_amt { get; internal set; }
    }
}
