/*
 * Maps member card rows of the TMemberCard table to an entity that serves both for database writes
 * and for JSON output. Each property carries DbAddingBehavior and DbUpdatingBehavior settings:
 * code, class_id, branch_id, the opening values and creation_date are marked Ignore on update,
 * while the name, contact and profile fields are marked IgnoreNull. JsonProperty Order values
 * group the output, with identity fields first, then the contact fields, and the opening balance
 * and dates at the end.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace CalsaBex.Models
{
    /// <summary>
    /// Membership2 derives from this class, so these columns, checks and JSON orders carry over to
    /// that type as well.
    /// </summary>
    [Table("TMemberCard")]
    public class MembershipSubmission : EntityBase
    {
        /// <summary>
        /// 主键
        /// </summary>
        [Column("JID"), DbAddingBehavior(InitialValue = 0)]
        [Key()]
        [Required(ErrorMessage = "The current field is missing or its value is invalid.")]
        [Range(0, Int32.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        [JsonProperty(Order = -9999)]
        public int id { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        [Column("JEmpCode"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(Ignore = true)]
        [StringLength(50, ErrorMessage = "The length of the current field is out of range.")]
        [JsonProperty(Order = -9999)]
        public string code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [Column("JEmpName"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        [JsonProperty(Order = -9999)]
        public string name { get; set; }

        /// <summary>
        /// 禁用
        /// </summary>
        [Column("JNoUse"), DbAddingBehavior(InitialValue = false), DbUpdatingBehavior(IgnoreNull = true)]
        [JsonProperty(Order = -9999)]
        public bool? disabled { get; set; }

        /// <summary>
        /// 会员分类
        /// </summary>
        [Column("JCardClassID"), DbAddingBehavior(DefaultValueWhenNull = 0), DbUpdatingBehavior(Ignore = true)]
        [Range(0, Int32.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        [JsonProperty(Order = -9999)]
        public int? class_id { get; set; }

        /// <summary>
        /// 会员分店
        /// </summary>
        [Column("JDeptID"), DbAddingBehavior(DefaultValueWhenNull = 0), DbUpdatingBehavior(Ignore = true)]
        [Range(0, Int32.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        [JsonProperty(Order = -9997)]
        public int? branch_id { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        [Column("JMobileNumber"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true)]
        [Required(ErrorMessage = "The current field is missing or its value is invalid.")]
        [StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        [Phone(ErrorMessage = "The value of the current field is invalid.")]
        public string mobile { get; set; }

        /// <summary>
        /// tel has no JsonProperty Order, and Newtonsoft sorts a missing Order as -1, so mobile,
        /// tel, email, the address fields and gender serialize after branch_id at -9997 and before
        /// initial_balance at 9996.
        /// </summary>
        [Column("JTele"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        [Phone(ErrorMessage = "The value of the current field is invalid.")]
        public string tel { get; set; }

        /// <summary>
        /// An absent email passes both EmailAddress and StringLength, since both accept null; a
        /// present one must be at most 50 characters long.
        /// </summary>
        [Column("JEmail"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(50, ErrorMessage = "The length of the current field is out of range.")]
        [EmailAddress(ErrorMessage = "The value of the current field is invalid.")]
        public string email { get; set; }

        /// <summary>
        /// address maps to JCustomAddress, while contact_address below maps to the separate
        /// JContractAddress column; both are capped at 60 characters.
        /// </summary>
        [Column("JCustomAddress"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        public string address { get; set; }

        [Column("JContractAddress"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        public string contact_address { get; set; }

        /// <summary>
        /// postal_code shares the 60-character limit of the address fields and, like them, declares
        /// an empty string as its null default on adding.
        /// </summary>
        [Column("JPostalCode"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        public string postal_code { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        [Column("JCustomSex"), DbAddingBehavior(DefaultValueWhenNull = false), DbUpdatingBehavior(IgnoreNull = true)]
        public bool? gender { get; set; }

        /// <summary>
        /// A birthday outside 1900-01-01 through 9999-12-31T23:59:59 fails Range, while null
        /// passes; the string default for adding is paired with ValueChangeType DateTime.
        /// </summary>
        [Column("JBirthday"), DbAddingBehavior(DefaultValueWhenNull = "1900-01-01T00:00:00", ValueChangeType = typeof(System.DateTime)), DbUpdatingBehavior(IgnoreNull = true)]
        [Range(typeof(DateTime), "1900-01-01T00:00:00", "9999-12-31T23:59:59", ErrorMessage = "The value of the current field is out of range.")]
        public DateTime? birthday { get; set; }


        /// <summary>
        /// initial_points has no JsonProperty Order, so it falls in the -1 group and not next to
        /// initial_balance at 9996.
        /// </summary>
        [Column("JOpenQty"), DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(Decimal)), DbUpdatingBehavior(Ignore = true)]
        [Range(0d, 7.922816251426434E+28, ErrorMessage = "The value of the current field is out of range.")]
        public decimal? initial_points { get; set; }

        /// <summary>
        /// Both opening values must lie between 0 and about 7.92E+28, the double form of decimal's
        /// maximum, so a negative opening fails validation.
        /// </summary>
        [Column("JOpenFillAmt"), DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(Decimal)), DbUpdatingBehavior(Ignore = true)]
        [Range(0d, 7.922816251426434E+28, ErrorMessage = "The value of the current field is out of range.")]
        [JsonProperty(Order = 9996)]
        public decimal? initial_balance { get; set; }


        /// <summary>
        /// creation_date and modify_time share Order 9998, which puts them last in this type's JSON
        /// output; modify_time is non-nullable, defaults to DateTimeMinValue and has no
        /// DbAddingBehavior or DbUpdatingBehavior.
        /// </summary>
        [Column("JBuildDate"), DbAddingBehavior(DefaultValueWhenNull = "1900-01-01T00:00:00", ValueChangeType = typeof(System.DateTime)), DbUpdatingBehavior(Ignore = true)]
        [Range(typeof(DateTime), "1900-01-01T00:00:00", "9999-12-31T23:59:59", ErrorMessage = "The value of the current field is out of range.")]
        [JsonProperty(Order = 9998)]
        public DateTime? creation_date { get; set; }


        /// <summary>
        /// 修改时间
        /// </summary>
        [Column("JModifyTime")]
        [Range(typeof(DateTime), "1900-01-01T00:00:00", "9999-12-31T23:59:59", ErrorMessage = "The value of the current field is out of range.")]
        [JsonProperty(Order = 9998)]
        public DateTime modify_time { get; set; } = DateTimeMinValue;
    }
}
