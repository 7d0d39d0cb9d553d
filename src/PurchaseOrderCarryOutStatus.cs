using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalsaBex.Models
{
    /// <summary>
    /// 采购单类型业务单据执行状态信息实体类
    /// </summary>
    public class PurchaseOrderCarryOutStatus : EntityBase
    {
        /// <summary>
        /// 账套编号
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(Ignore = true), Required(AllowEmptyStrings = false, ErrorMessage = "The current field is missing or its value is invalid."), StringLength(10, ErrorMessage = "The length of the current field is out of range.")]
        public String DBCode { get; set; }

        /// <summary>
        /// 店内供应商编码
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(Ignore = true), Required(AllowEmptyStrings = false, ErrorMessage = "The current field is missing or its value is invalid."), StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        public String VendorCode { get; set; }

        /// <summary>
        /// 系统店铺编码
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(Ignore = true), Required(AllowEmptyStrings = false, ErrorMessage = "The current field is missing or its value is invalid."), StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        public String Code { get; set; }

        /// <summary>
        /// 期初结存数量
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed), DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(Decimal)), DbUpdatingBehavior(Ignore = true), Range(0, (double)Decimal.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public Decimal? EndQty { get; set; }

        /// <summary>
        /// 未税金额
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed), DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(Decimal)), DbUpdatingBehavior(Ignore = true), Range(0, (double)Decimal.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public Decimal? GridPrice { get; set; }

        /// <summary>
        /// 含税金额
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed), DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(Decimal)), DbUpdatingBehavior(Ignore = true), Range(0, (double)Decimal.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public Decimal? TaxGridPrice { get; set; }
    }
}
