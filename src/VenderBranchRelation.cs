/*
 * Maps one vendor-to-branch link onto table TSupplyDept: the row id, the two referenced ids and a
 * default-branch flag, with each nullable field marked with an insert default and IgnoreNull for
 * updates.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalsaBex.Models
{
    /// <summary>
    /// vender_id and branch_id have a Range of 1 to int.MaxValue but no Required, so null passes
    /// validation while 0 fails, even though 0 is their DbAddingBehavior default for null. For
    /// example, branch_id = 0 is rejected and branch_id = null is accepted, while id may be 0.
    /// </summary>
    [Table("TSupplyDept")]
    public class VenderBranchRelation : EntityBase
    {
        /// <summary>
        /// 序列号，不得为空或者NULL
        /// </summary>
        [Column("JID"), DbAddingBehavior(InitialValue = 0), Key, Required(ErrorMessage = "The current field is missing or its value is invalid."), Range(0, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int id { get; set; }

        /// <summary>
        /// 供应商 ID，若 ID 值无效则返回异常信息；可为空或者NULL；
        /// </summary>
        [Column("JSupplyID"), DbAddingBehavior(DefaultValueWhenNull = 0), DbUpdatingBehavior(IgnoreNull = true), Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int? vender_id { get; set; }


        /// <summary>
        /// 部门/营业点 ID，若 ID 值无效则返回异常信息；可为空或者NULL；
        /// </summary>
        [Column("JDeptID"), DbAddingBehavior(DefaultValueWhenNull = 0), DbUpdatingBehavior(IgnoreNull = true), Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int? branch_id { get; set; }

        /// <summary>
        /// 是否为供应商关联的默认部门/营业点，默认为 FALSE；可为空或者NULL
        /// </summary>
        [Column("JDefault"), DbAddingBehavior(DefaultValueWhenNull = false), DbUpdatingBehavior(IgnoreNull = true)]
        public bool? is_default_branch { get; set; }
    }
}
