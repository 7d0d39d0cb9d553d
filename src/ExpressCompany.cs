using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalsaBex.Models
{
    /// <summary>
    /// 物流公司基本信息。
    /// </summary>
    [Table("TExpressCompany")]
    public class ExpressCompany : EntityBase
    {
        /// <summary>
        /// 标识（主键）。
        /// </summary>
        [Column("JID")]
        [DbAddingBehavior(InitialValue = 0)]
        [Key]
        [Required(ErrorMessage = FieldMissingOrInvalidValue)]
        [Range(0, int.MaxValue, ErrorMessage = ValueOutOfRange)]
        public int id { get; set; }
        /// <summary>
        /// 物流公司编码（不可重复）。
        /// </summary>
        [Column("JCompanyCode")]
        [DbAddingBehavior(DefaultValueWhenNull = EmptyString)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(30, ErrorMessage = LengthOutOfRange)]
        public string code { get; set; }
        /// <summary>
        /// 物流公司名称。
        /// </summary>
        [Column("JCompanyName")]
        [DbAddingBehavior(DefaultValueWhenNull = EmptyString)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(200, ErrorMessage = LengthOutOfRange)]
        public string name { get; set; }
        /// <summary>
        /// 物流公司联系电话。
        /// </summary>
        [Column("JTel")]
        [DbAddingBehavior(DefaultValueWhenNull = EmptyString)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(80, ErrorMessage = LengthOutOfRange)]
        [Phone(ErrorMessage = InvalidFieldValue)]
        public string tel { get; set; }
        /// <summary>
        /// 物流公司网址。
        /// </summary>
        [Column("JWebSite")]
        [DbAddingBehavior(DefaultValueWhenNull = EmptyString)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(200, ErrorMessage = LengthOutOfRange)]
        public string website { get; set; }
        /// <summary>
        /// 运输类型。
        /// </summary>
        [Column("JTransportType")]
        [DbAddingBehavior(DefaultValueWhenNull = EmptyString)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(10, ErrorMessage = LengthOutOfRange)]
        public string transport_type { get; set; }
        /// <summary>
        /// 是否自营物流（1-自营）。
        /// </summary>
        [Column("JIsOwnExpress")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Required(ErrorMessage = FieldMissingOrInvalidValue)]
        [Range(0, 1, ErrorMessage = ValueOutOfRange)]
        public int is_own_logistics { get; set; }
        /// <summary>
        /// 备注。
        /// </summary>
        [Column("JMemo")]
        [DbAddingBehavior(DefaultValueWhenNull = EmptyString)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(500, ErrorMessage = LengthOutOfRange)]
        public string memo { get; set; }
    }
}
