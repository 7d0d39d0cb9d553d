using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalsaBex.Models
{
    /// <summary>
    /// Maps a warehouse to table TStock. Only `branch_id` has `DbUpdatingBehavior`: the summary
    /// states that it cannot be changed, and an update ignores it. Every other column is written as
    /// it stands on update.
    /// `branch_id` must be at least 1, which means a freshly constructed object, where it is 0,
    /// fails validation. `code` and `name` must not be empty. The optional text fields start as
    /// empty strings rather than null, so they pass their length checks by default. A `tel` value
    /// is checked against both the 30-character limit and the phone format.
    /// </summary>
    [Table("TStock")]
    public class Warehouse : EntityBase
    {
        /// <summary>
        /// 仓库内码，不允许为空或为NULL
        /// </summary>
        [Column("JID"), DbAddingBehavior(InitialValue = 0), Key, Required(ErrorMessage = "The current field is missing or its value is invalid."), Range(0, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int id { get; set; }

        /// <summary>
        /// 仓库所属部门/营业点 ID，不可修改。
        /// </summary>
        [Column("JDeptID"), DbUpdatingBehavior(Ignore = true), Required(ErrorMessage = "The current field is missing or its value is invalid."), Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int branch_id { get; set; }

        /// <summary>
        /// 仓库代码，不允许为空或为NULL；可以自动生成，也可以手动输入，必须唯一。
        /// </summary>
        [Column("JClassCode"), Required(AllowEmptyStrings = false, ErrorMessage = "The current field is missing or its value is invalid."), StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        public string code { get; set; } = string.Empty;

        /// <summary>
        /// 仓库名称， 不允许为空或为NULL。
        /// </summary>
        [Column("JClassName"), Required(AllowEmptyStrings = false, ErrorMessage = "The current field is missing or its value is invalid."), StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        public string name { get; set; } = string.Empty;

        /// <summary>
        /// 仓库地址。
        /// </summary>
        [Column("JAddress"), StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        public string address { get; set; } = string.Empty;

        /// <summary>
        /// 仓库联系人。
        /// </summary>
        [Column("JMaster"), StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        public string contact { get; set; } = string.Empty;

        /// <summary>
        /// 仓库联系电话。
        /// </summary>
        [Column("JTele"), StringLength(30, ErrorMessage = "The length of the current field is out of range."), Phone(ErrorMessage = "The value of the current field is invalid.")]
        public string tel { get; set; } = string.Empty;

    }
}
