using System.ComponentModel.DataAnnotations;

namespace CalsaBex.Models
{
    /// <summary>
    /// 统计个数。
    /// </summary>
    public class StatisticalCount
    {
        /// <summary>
        /// 本月至当前的个数。
        /// </summary>
        [Required(ErrorMessage = EntityBase.FieldMissingOrInvalidValue)]
        [Range(0, int.MaxValue, ErrorMessage = EntityBase.ValueOutOfRange)]
        public int current_month_count { get; set; }
        /// <summary>
        /// 上月的个数。
        /// </summary>
        [Required(ErrorMessage = EntityBase.FieldMissingOrInvalidValue)]
        [Range(0, int.MaxValue, ErrorMessage = EntityBase.ValueOutOfRange)]
        public int previous_month_count { get; set; }
    }
}
