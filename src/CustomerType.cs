using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalsaBex.Models
{
    /// <summary>
    /// 客户类别 数据模型（Customer category）。
    /// </summary>
    [Table("TBasicSort")]
    public class CustomerType : EntityBase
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
        /// 获取或设置类型编号（Type code）。
        /// </summary>
        [Column("JClassCode")]
        [Required(AllowEmptyStrings = false, ErrorMessage = "The current field is missing or its value is invalid.")]
        [StringLength(100, ErrorMessage = "The length of the current field is out of range.")]
        public string code { get; set; } = string.Empty;

        /// <summary>
        /// 获取或设置类型名称（Type name）。
        /// </summary>
        [Column("JClassName")]
        [Required(AllowEmptyStrings = false, ErrorMessage = "The current field is missing or its value is invalid.")]
        [StringLength(100, ErrorMessage = "The length of the current field is out of range.")]
        public string name { get; set; } = string.Empty;
    }
}
