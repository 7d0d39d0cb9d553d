using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalsaBex.Models
{
    /// <summary>
    /// 客户送货地址（Customer delivery address）。
    /// </summary>
    [Table("TClientDeliveryAddress")]
    public class CustomerDeliveryAddress : EntityBase
    {
        /// <summary>
        /// 获取或设置标识ID（Integer ID）。
        /// </summary>
        [Column("JID")]
        [DbAddingBehavior(InitialValue = 0)]
        [Key]
        [Required(ErrorMessage = "The current field is missing or its value is invalid.")]
        [Range(0, 2147483647, ErrorMessage = "The value of the current field is out of range.")]
        public int id { get; set; }

        /// <summary>
        /// 获取或设置客户ID（Customer ID）。
        /// </summary>
        [Column("JClientID")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Required(ErrorMessage = "The current field is missing or its value is invalid.")]
        [Range(-2147483648, 2147483647, ErrorMessage = "The value of the current field is out of range.")]
        public int? customer_id { get; set; }

        /// <summary>
        /// 获取或设置送货地址省份（Delivery address province）。
        /// </summary>
        [Column("JProvince")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Required(AllowEmptyStrings = false, ErrorMessage = "The current field is missing or its value is invalid.")]
        [StringLength(100, ErrorMessage = "The length of the current field is out of range.")]
        public string province { get; set; }

        /// <summary>
        /// 获取或设置送货地址城市（Delivery address city）。
        /// </summary>
        [Column("JCity")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Required(AllowEmptyStrings = false, ErrorMessage = "The current field is missing or its value is invalid.")]
        [StringLength(100, ErrorMessage = "The length of the current field is out of range.")]
        public string city { get; set; }

        /// <summary>
        /// 获取或设置详细送货地址（Detailed delivery address）。
        /// </summary>
        [Column("JAddress")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Required(AllowEmptyStrings = false, ErrorMessage = "The current field is missing or its value is invalid.")]
        [StringLength(200, ErrorMessage = "The length of the current field is out of range.")]
        public string address { get; set; }

        /// <summary>
        /// 获取或设置送货地址邮政编码（Delivery address zip code）。
        /// </summary>
        [Column("JZipCode")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(50, ErrorMessage = "The length of the current field is out of range.")]
        public string zip_code { get; set; }

        /// <summary>
        /// 获取或设置送货快递公司（Delivery address express company）。
        /// </summary>
        [Column("JExpressCompany")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(100, ErrorMessage = "The length of the current field is out of range.")]
        public string express_company { get; set; }

        /// <summary>
        /// 获取或设置是否默认（Default）。
        /// </summary>
        [Column("JDefault")]
        [DbAddingBehavior(DefaultValueWhenNull = false)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public bool? @default { get; set; }

        /// <summary>
        /// 获取或设置备注（Memo）。
        /// </summary>
        [Column("JMemo")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(100, ErrorMessage = "The length of the current field is out of range.")]
        public string memo { get; set; }

        /// <summary>
        /// 获取或设置收货人（Consignee）。
        /// </summary>
        [Column("JConsignee")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Required(AllowEmptyStrings = false, ErrorMessage = "The current field is missing or its value is invalid.")]
        [StringLength(100, ErrorMessage = "The length of the current field is out of range.")]
        public string consignee { get; set; }

        /// <summary>
        /// 获取或设置收货人联系电话（Contact phone）。
        /// </summary>
        [Column("JPhone")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Required(AllowEmptyStrings = false, ErrorMessage = "The current field is missing or its value is invalid.")]
        [StringLength(50, ErrorMessage = "The length of the current field is out of range.")]
        [Phone(ErrorMessage = "The value of the current field is invalid.")]
        public string contact_phone { get; set; }
    }
}
