/*
 * Describes one vendor row of table TSupClient, with each property bound to a column by Column and
 * id as the key. Validation rules come from the standard data annotations, and each column also
 * carries DbAddingBehavior and DbUpdatingBehavior markers for insert and update handling. Most
 * text properties start as null, which StringLength, Phone and EmailAddress all accept, so an
 * omitted optional field passes validation. code and name start as empty strings and are Required
 * with AllowEmptyStrings false, so a freshly built object fails validation until both are set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalsaBex.Models
{
    /// <summary>
    /// id accepts 0 up to int.MaxValue, and because it is an int it always satisfies Required, so
    /// only a negative value fails. tel and mobile must pass both the 30-character limit and the
    /// Phone format, and email must be at most 50 characters and a valid address. approved_state
    /// accepts only 0, 1 or null, so 2 fails. code and name carry DbUpdatingBehavior(Ignore = true)
    /// while the other text columns use IgnoreNull, and name alone has no DbAddingBehavior.
    /// modify_time has no Required and no insert marker, and it validates only between 1900-01-01
    /// and 9999-12-31T23:59:59.
    /// </summary>
    [Table("TSupClient")]
    public class Vender : EntityBase
    {
        /// <summary>
        /// 供应商内码
        /// </summary>
        [Column("JID"), DbAddingBehavior(InitialValue = 0), Key, Required(ErrorMessage = "The current field is missing or its value is invalid."), Range(0, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int id { get; set; }

        /// <summary>
        /// 供应商登录口令
        /// </summary>
        [Column("JPassword"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true), StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        public string password { get; set; }

        /// <summary>
        /// 供应商的纳税号
        /// </summary>
        [Column("JTaxCode"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true), StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        public string tax_number { get; set; }

        /// <summary>
        /// 供应商的通讯地址，不超过60个字符
        /// </summary>
        [Column("JAddress"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true), StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        public string address { get; set; }

        /// <summary>
        /// 供应商的电话号码
        /// </summary>
        [Column("JTele"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true), StringLength(30, ErrorMessage = "The length of the current field is out of range."), Phone(ErrorMessage = "The value of the current field is invalid.")]
        public string tel { get; set; }

        /// <summary>
        /// 供应商的E-mail，不超过50个字符
        /// </summary>
        [Column("JEmail"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true), StringLength(50, ErrorMessage = "The length of the current field is out of range."), EmailAddress(ErrorMessage = "The value of the current field is invalid.")]
        public string email { get; set; }

        /// <summary>
        /// 供应商的联系人，不超过30个字符
        /// </summary>
        [Column("JContact"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true), StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        public string contact_name { get; set; }

        /// <summary>
        /// 供应商的手机号码，不超过30个字符
        /// </summary>
        [Column("JMobileNumber"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true), StringLength(30, ErrorMessage = "The length of the current field is out of range."), Phone(ErrorMessage = "The value of the current field is invalid.")]
        public string mobile { get; set; }

        /// <summary>
        /// 供应商备注
        /// </summary>
        [Column("JMemo"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true), StringLength(300, ErrorMessage = "The length of the current field is out of range.")]
        public string memo { get; set; }

        /// <summary>
        /// 供应商是否禁用，当这个值为true的时候则为禁用，否则为可用。
        /// </summary>
        [Column("JNoUse"), DbAddingBehavior(DefaultValueWhenNull = false), DbUpdatingBehavior(IgnoreNull = true)]
        public bool? disabled { get; set; }

        /// <summary>
        /// 供应商的审核状态（如果供应商正要执行审核，那么这个字段必须为0或NULL）。0：未审核 1：已审核
        /// </summary>
        [Column("JAudState"), DbAddingBehavior(DefaultValueWhenNull = 0), DbUpdatingBehavior(IgnoreNull = true), Range(0, 1, ErrorMessage = "The value of the current field is out of range.")]
        public int? approved_state { get; set; }

        /// <summary>
        /// 供应商的代码，不允许为空或为NULL，不可变更。
        /// </summary>
        [Column("JSupClientCode"), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true), Required(AllowEmptyStrings = false, ErrorMessage = "The current field is missing or its value is invalid."), StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        public string code { get; set; } = string.Empty;

        /// <summary>
        /// 供应商的名称，不允许为空或为NULL。
        /// </summary>
        [Column("JSupClientName"), DbUpdatingBehavior(Ignore = true), Required(AllowEmptyStrings = false, ErrorMessage = "The current field is missing or its value is invalid."), StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        public string name { get; set; } = string.Empty;

        /// <summary>
        /// 供应商的最后修改时间，不允许为空或为NULL，且不能小于1900年1月1日午夜。
        /// </summary>
        [Column("JModifyTime"), Range(typeof(DateTime), "1900-01-01T00:00:00", "9999-12-31T23:59:59", ErrorMessage = "The value of the current field is out of range.")]
        public DateTime modify_time { get; set; } = DateTimeMinValue;
    }
}
