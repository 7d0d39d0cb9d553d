using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalsaBex.Models
{
    /// <summary>
    /// 客户类别扩展信息 数据模型（Customer category extend information）。
    /// </summary>
    [Table("VSupClientExtendForAPI")]
    public class CustomerTypeExtendInfo : EntityBase
    {
        /// <summary>
        /// 获取或设置记录ID（Record ID）。
        /// </summary>
        [Required(ErrorMessage = "The current field is missing or its value is invalid.")]
        [DbAddingBehavior(InitialValue = 0)]
        [Key]
        [Range(0, 2147483647, ErrorMessage = "The value of the current field is out of range.")]
        public int id { get; set; }

        /// <summary>
        /// 获取或设置主键ID（Primary ID）。
        /// </summary>
        [Required(ErrorMessage = "The current field is missing or its value is invalid.")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = 0)]
        [DbUpdatingBehavior(Ignore = true)]
        [Range(0, 2147483647, ErrorMessage = "The value of the current field is out of range.")]
        public int primary_id { get; set; }

        /// <summary>
        /// 获取或设置客户类型编号（Customer type code）。
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(100, ErrorMessage = "The length of the current field is out of range.")]
        public string code { get; internal set; } = string.Empty;

        /// <summary>
        /// 获取或设置客户类型名称（Customer type name）。
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(100, ErrorMessage = "The length of the current field is out of range.")]
        public string name { get; internal set; } = string.Empty;
    }
}
