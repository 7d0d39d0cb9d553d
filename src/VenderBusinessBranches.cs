using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace CalsaBex.Models
{
    /// <summary>
    /// 供应商所属业务分公司集合。
    /// </summary>
    public class VenderBusinessBranches
    {
        /// <summary>
        /// 关系集合。
        /// </summary>
        [Required(ErrorMessage = EntityBase.FieldMissingOrInvalidValue)]
        public ICollection<VenderBranchRelation> relations { get; set; }
        /// <summary>
        /// 分公司集合。
        /// </summary>
        [Required(ErrorMessage = EntityBase.FieldMissingOrInvalidValue)]
        public ICollection<Branch> branches { get; set; }
    }
}
