using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalsaBex.Models
{
    /// <summary>
    /// 品牌信息实体类
    /// </summary>
    [Table("TBrand")]
    public class ProductBrand : EntityBase
    {
        /// <summary>
        /// 品牌ID
        /// 添加品牌信息时必传字段, 且不能为null或0
        /// 添加品牌信息时用于指定记录的ID值, 因此此字段的值不允许为已存在的品牌ID, 否则更新记录
        /// 更新品牌信息时用于更新条件
        /// </summary>
        [Column("JID"), DbAddingBehavior(InitialValue = 0), Key, Required(ErrorMessage = "The current field is missing or its value is invalid."), Range(0, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public Int32 id { get; set; }

        /// <summary>
        ///品牌编码
        /// 添加品牌信息时必传字段, 且不能为null或空字符串
        /// </summary>
        [Column("JClassCode"), Required(AllowEmptyStrings = false, ErrorMessage = "The current field is missing or its value is invalid."), StringLength(100, ErrorMessage = "The length of the current field is out of range.")]
        public String code { get; set; } = String.Empty;

        /// <summary>
        /// 品牌名称
        /// 添加品牌信息时必传字段, 且不能为null或空字符串
        /// </summary>
        [Column("JClassName"), Required(AllowEmptyStrings = false, ErrorMessage = "The current field is missing or its value is invalid."), StringLength(100, ErrorMessage = "The length of the current field is out of range.")]
        public String name { get; set; } = String.Empty;

        /// <summary>
        /// 第三方系统编码
        /// </summary>
        [Column("JExID"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true), StringLength(50, ErrorMessage = "The length of the current field is out of range.")]
        public String external_id { get; set; }
    }
}
