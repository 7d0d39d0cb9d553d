using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace CalsaBex.Models
{
    /// <summary>
    /// 职员
    /// </summary>
    [Table("VEmployeeWithUseDeptForAPI")]
    public class Employee : EntityBase
    {
        /// <summary>
        /// 主键
        /// </summary>
        [Column("JID", Order = 0)]
        [DbAddingBehavior(InitialValue = 0)]
        [Key()]
        [Required(ErrorMessage = "The current field is missing or its value is invalid.")]
        [Range(0, Int32.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int id { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        [Column("JEmpCode"), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        [StringLength(30, ErrorMessage = "The length of the current field is out of range."), Required(AllowEmptyStrings = false, ErrorMessage = "The current field is missing or its value is invalid.")]
        public string code { get; internal set; } = String.Empty;

        /// <summary>
        /// 名称
        /// </summary>
        [Column("JEmpName"), DbUpdatingBehavior(Ignore = true)]
        [StringLength(30, ErrorMessage = "The length of the current field is out of range."), Required(AllowEmptyStrings = false, ErrorMessage = "The current field is missing or its value is invalid.")]
        public string name { get; set; } = String.Empty;

        /// <summary>
        /// 外文名
        /// </summary>
        [Column("JForeignName"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        public string foreign_name { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        [Column("JSex"), DbAddingBehavior(DefaultValueWhenNull = false), DbUpdatingBehavior(IgnoreNull = true)]
        public bool? gender { get; set; }
        
        /// <summary>
        /// 职务
        /// </summary>
        [Column("JPosition"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        public string position { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        [Column("JTele"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        [Phone(ErrorMessage = "The value of the current field is invalid.")]
        public string tel { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        [Column("JMobileNumber"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        [Phone(ErrorMessage = "The value of the current field is invalid.")]
        public string contact_mobile { get; set; }

        /// <summary>
        /// 邮箱
        /// </summary>
        [Column("JEmail"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        [EmailAddress(ErrorMessage = "The value of the current field is invalid.")]
        public string email { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        [Column("JAddress"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        public string address { get; set; }

        /// <summary>
        /// 生日
        /// </summary>
        [Column("JBirthday"), DbAddingBehavior(DefaultValueWhenNull = "1900-01-01T00:00:00", ValueChangeType = typeof(System.DateTime)), DbUpdatingBehavior(IgnoreNull = true)]
        [Range(typeof(DateTime), "1900-01-01T00:00:00", "9999-12-31T23:59:59", ErrorMessage = "The value of the current field is out of range.")]
        public DateTime? birthday { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Column("JMemo"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(300, ErrorMessage = "The length of the current field is out of range.")]
        public string memo { get; set; }

        /// <summary>
        /// 外部系统关联
        /// </summary>
        [Column("JExCode"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(1000, ErrorMessage = "The length of the current field is out of range.")]
        public string external_id { get; set; }
    }
}
