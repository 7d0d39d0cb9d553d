/*
 * Describes one read-only row of tax invoice statistics taken from the VTaxInvoiceStatForAPI view.
 * Every property has an internal setter, so code outside this assembly can only read the values.
 * Most properties carry DatabaseGenerated Computed, but bill_code and bill_date do not. Under
 * DataAnnotations validation the nullable amounts accept null, since Range skips null, but a
 * negative discount or total fails the lower bound of 0.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalsaBex.Models
{
    /// <summary>
    /// Unlike the string properties in the stock classes, none here start as string.Empty, so each
    /// string stays null until assigned. bill_date is a nullable DateTime: its Range check passes
    /// for null and, when a value is set, compares it against bounds parsed from the two strings,
    /// so a date in 1899 fails. The three amounts share the same Range from 0 upward. A
    /// 101-character invoice_number, pay_code or bill_code fails StringLength(100), while
    /// bill_type_name is limited to 20 characters.
    /// </summary>
    [Table("VTaxInvoiceStatForAPI")]
    public class TaxInvoiceStatistic : EntityBase
    {
        /// <summary>
        /// 单据类型名称
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(20, ErrorMessage = "The length of the current field is out of range.")]
        public string bill_type_name { get; internal set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(100, ErrorMessage = "The length of the current field is out of range.")]
        public string bill_code { get; internal set; }

        /// <summary>
        /// 单据日期
        /// </summary>
        [DbAddingBehavior(InitialValue = "1900-01-01T00:00:00", ValueChangeType = typeof(DateTime))]
        [DbUpdatingBehavior(Ignore = true)]
        [Range(typeof(DateTime), "1900-01-01T00:00:00", "9999-12-31T23:59:59", ErrorMessage = "The value of the current field is out of range.")]
        public DateTime? bill_date { get; internal set; }

        /// <summary>
        /// 公司编号
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        public string branch_code { get; internal set; }

        /// <summary>
        /// 公司名称
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        public string branch_name { get; internal set; }

        /// <summary>
        /// 发票状态
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        public string invoice_status { get; internal set; }

        /// <summary>
        /// 发票号码
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(100, ErrorMessage = "The length of the current field is out of range.")]
        public string invoice_number { get; internal set; }

        /// <summary>
        /// 金额（不含税）
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(Ignore = true)]
        [Range(0, 7.922816251426434e+28, ErrorMessage = "The value of the current field is out of range.")]
        public decimal? no_tax_subtotal { get; internal set; }

        /// <summary>
        /// 折扣
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(Ignore = true)]
        [Range(0, 7.922816251426434e+28, ErrorMessage = "The value of the current field is out of range.")]
        public decimal? discount { get; internal set; }

        /// <summary>
        /// 含税总金额
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(Ignore = true)]
        [Range(0, 7.922816251426434e+28, ErrorMessage = "The value of the current field is out of range.")]
        public decimal? total { get; internal set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(100, ErrorMessage = "The length of the current field is out of range.")]
        public string pay_code { get; internal set; }
    }
}
