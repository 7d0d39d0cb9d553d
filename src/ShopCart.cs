namespace CalsaBex.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Newtonsoft.Json;

    /// <summary>
    /// 购物车(可用于增加、更新)
    /// </summary>
    [Table("TShopCar")]
    public class ShopCart : EntityBase
    {
        /// <summary>
        /// 商品id
        /// </summary>
        [Column("JGoodsID")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Required(ErrorMessage = "The current field is missing or its value is invalid."), Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        [JsonProperty(Order = -9999)]
        public int? product_id { get; set; }
        /// <summary>
        /// 商品数量
        /// </summary>
        [Required(ErrorMessage = "The current field is missing or its value is invalid."), Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        [JsonProperty(Order = -9998)]
        public int? quantity { get; set; } = 0;
        /// <summary>
        /// 商品单价
        /// </summary>
        [Column("JPrice")]
        [DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(0, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        [JsonProperty(Order = 9999)]
        public decimal? price { get; set; }
    }
}
