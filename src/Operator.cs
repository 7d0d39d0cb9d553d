using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalsaBex.Models
{
    /// <summary>
    /// 操作员。
    /// </summary>
    [Table("TUser")]
    public class Operator : EntityBase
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
        /// 编码。
        /// </summary>
        [Required(AllowEmptyStrings = false, ErrorMessage = FieldMissingOrInvalidValue)]
        [Column("JUserCode")]
        [DbAddingBehavior(InitialValue = EmptyString)]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(20, ErrorMessage = LengthOutOfRange)]
        public string code { get; set; } = string.Empty;
        /// <summary>
        /// 名称。
        /// </summary>
        [Required(AllowEmptyStrings = false, ErrorMessage = FieldMissingOrInvalidValue)]
        [Column("JUserName")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(30, ErrorMessage = LengthOutOfRange)]
        public string name { get; set; } = string.Empty;
        /// <summary>
        /// 密码。
        /// </summary>
        [Column("JPassword")]
        [DbAddingBehavior(DefaultValueWhenNull = EmptyString)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(20, ErrorMessage = LengthOutOfRange)]
        public string password { get; set; }
        /// <summary>
        /// 商城业务的密码。
        /// </summary>
        [Column("JNetPassword")]
        [DbAddingBehavior(DefaultValueWhenNull = EmptyString)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(30, ErrorMessage = LengthOutOfRange)]
        public string website_password { get; set; }
        /// <summary>
        /// 是否商管系统操作员（0-否，1-是）。
        /// </summary>
        [Column("JNetUser")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(0, 1, ErrorMessage = ValueOutOfRange)]
        public int? is_website_user { get; set; }
        /// <summary>
        /// 联系
        ///电话。
        /// </summary>
        [Column("JMobileNumber")]
        [DbAddingBehavior(DefaultValueWhenNull = EmptyString)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(30, ErrorMessage = LengthOutOfRange)]
        [Phone(ErrorMessage = InvalidFieldValue)]
        public string mobile { get; set; }
        /// <summary>
        /// 是否可以使用（0-是，1-否）。
        /// </summary>
        [Column("JNoUse")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(0, 1, ErrorMessage = ValueOutOfRange)]
        public int? disabled { get; set; }
        /// <summary>
        /// 员工角色tsnetwebs中用户组（默认为非会员操作员，临时的取值0）。
        /// </summary>
        [Column("JUserGroupID")]
        [DbAddingBehavior(InitialValue = 0)]
        [Required(ErrorMessage = FieldMissingOrInvalidValue)]
        [Range(0, int.MaxValue, ErrorMessage = ValueOutOfRange)]
        public int group_id { get; set; }
        /// <summary>
        /// 开卡充值赠送总权限对应资金科目。
        /// </summary>
        [Column("JSendCardAllDept")]
        [DbAddingBehavior(InitialValue = 0)]
        [Required(ErrorMessage = FieldMissingOrInvalidValue)]
        [Range(0, int.MaxValue, ErrorMessage = ValueOutOfRange)]
        public int send_card_all_dept { get; set; }
    }
}
