/*
 * Models a stock document as a header read from VStockIOBillForAPI with its detail lines read from
 * VStockIOGrid; both are validated with DataAnnotations and serialized with Json.NET. The header
 * carries a details collection of the line class and the id of a related deliveries bill, and each
 * line carries the id of a related deliveries line. These references and is_cancelled have no
 * Column attribute, and the header ones are ordered last in JSON. Codes, names, totals, bill date
 * and modify time have internal setters, so only code in this assembly fills them, while ids,
 * rates, prices and notes stay publicly settable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace CalsaBex.Models
{
    /// <summary>
    /// <para>此类型继承自<see cref="CalsaBex.Models.EntityBase"/>类。</para>
    /// <para>服务端中针对此类型的映射数据视图为“VStockIOBillForAPI”。</para>
    /// </summary>
    [Table("VStockIOBillForAPI")]
    public class StoreTakeDeliveriesBill : EntityBase
    {
        /// <summary>
        /// <para>这是数据表“TStockIOBillForAPI”的“JID”字段的映射属性。</para>
        /// </summary>
        [Column("JID")]
        [DbAddingBehavior(InitialValue = 0L)]
        [Key]
        [Required(ErrorMessage = "The current field is missing or its value is invalid."), Range(0, long.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public long id { get; set; }

        /// <summary>
        /// <para>这是数据表“TStockIOBillForAPI”的“JDeptID”字段的映射属性。</para>
        /// </summary>
        [Column("JDeptID")]
        [DbUpdatingBehavior(Ignore = true)] //不可更改
        [Required(ErrorMessage = "The current field is missing or its value is invalid."), Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int branch_id { get; set; }

        /// <summary>
        /// <para>这是数据表“TStockIOBillForAPI”的“JStockID”字段的映射属性。</para>
        /// </summary>
        [Column("JStockID")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Required(ErrorMessage = "The current field is missing or its value is invalid."), Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int? warehouse_id { get; set; }

        /// <summary>
        /// <para>这是数据表“TStockIOBillForAPI”的“JSecondDeptID”字段的映射属性。</para>
        /// </summary>
        [Column("JSecondDeptID")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Required(ErrorMessage = "The current field is missing or its value is invalid."), Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int? out_branch_id { get; set; }

        /// <summary>
        /// <para>这是数据表“TStockIOBillForAPI”的“JCustomBillCode”字段的映射属性。</para>
        /// </summary>
        [Column("JCustomBillCode")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(20, ErrorMessage = "The length of the current field is out of range.")]
        public string custom_bill_code { get; set; }

        /// <summary>
        /// <para>这是数据表“TStockIOBillForAPI”的“JMemo”字段的映射属性。</para>
        /// </summary>
        [Column("JMemo")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(4000, ErrorMessage = "The length of the current field is out of range.")]
        public string remark { get; set; }

        /// <summary>
        /// <para>这是数据表“TStockIOBillForAPI”的“JTotalQty”字段的映射属性。</para>
        /// </summary>
        [Column("JTotalQty")]
        [DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public decimal? bill_total_quantity { get; internal set; }

        /// <summary>
        /// <para>这是数据表“TStockIOBillForAPI”的“JBillAmt”字段的映射属性。</para>
        /// </summary>
        [Column("JBillAmt")]
        [DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(-7.922816251426434e+28, 7.922816251426434e+28, ErrorMessage = "The value of the current field is out of range.")]
        public decimal? bill_total_amount { get; internal set; }

        /// <summary>
        /// <para>这是数据表“TStockIOBillForAPI”的“JHandleID”字段的映射属性。</para>
        /// </summary>
        [Column("JHandleID")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(0, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int? handler_id { get; set; }

        /// <summary>
        /// <para>这是数据表“TStockIOBillForAPI”的“JBillCode”字段的映射属性。</para>
        /// </summary>
        [Column("JBillCode")]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(20, ErrorMessage = "The length of the current field is out of range.")]
        public string bill_code { get; internal set; } = string.Empty;

        /// <summary>
        /// <para>这是数据表“TStockIOBillForAPI”的“JBillDate”字段的映射属性。</para>
        /// </summary>
        [Column("JBillDate")]
        [DbAddingBehavior(InitialValue = "1900-01-01T00:00:00", ValueChangeType = typeof(DateTime))]
        [DbUpdatingBehavior(Ignore = true)]
        [Range(typeof(DateTime), "1900-01-01T00:00:00", "9999-12-31T23:59:59", ErrorMessage = "The value of the current field is out of range.")]
        public DateTime bill_date { get; internal set; } = DateTimeMinValue;

        /// <summary>
        /// <para>这是数据表“TStockIOBillForAPI”的“JDeptName”字段的映射属性。</para>
        /// </summary>
        [Column("JDeptName")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(150, ErrorMessage = "The length of the current field is out of range.")]
        public string branch_name { get; internal set; } = string.Empty;

        /// <summary>
        /// <para>这是数据表“TStockIOBillForAPI”的“JStockName”字段的映射属性。</para>
        /// </summary>
        [Column("JStockName")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        public string warehouse_name { get; internal set; } = string.Empty;

        /// <summary>
        /// <para>这是数据表“TStockIOBillForAPI”的“JSecondDeptName”字段的映射属性。</para>
        /// </summary>
        [Column("JSecondDeptName")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        public string out_branch_name { get; internal set; } = string.Empty;

        /// <summary>
        /// <para>这是数据表“TStockIOBillForAPI”的“JHandlerName”字段的映射属性。</para>
        /// </summary>
        [Column("JHandlerName")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        public string handler_name { get; internal set; } = string.Empty;

        /// <summary>
        /// <para>这是数据表“TStockIOBillForAPI”的“JModifyTime”字段的映射属性。</para>
        /// </summary>
        [Column("JModifyTime")]
        [Range(typeof(DateTime), "1900-01-01T00:00:00", "9999-12-31T23:59:59", ErrorMessage = "The value of the current field is out of range.")]
        public DateTime modify_time { get; internal set; } = DateTimeMinValue;

        /// <summary>
        /// <para>这是数据表“TStockIOBillForAPI”的“JChkrDate”字段的映射属性。</para>
        /// </summary>
        [Column("JChkrDate")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(50, ErrorMessage = "The length of the current field is out of range.")]
        public string final_reviewed_date { get; set; }

        /// <summary>
        /// <para>这是数据表“TStockIOBillForAPI”的“JChkrID”字段的映射属性。</para>
        /// </summary>
        [Column("JChkrID")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(0, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int? review_operator_id { get; set; }

        /// <summary>
        /// Holds the document's lines as StoreTakeDeliveriesDetail objects; it has no Column or
        /// NotMapped attribute and is null until assigned. Its Order of 9999 is the highest in the
        /// class, so Json.NET writes it after the two members at 9998, which in turn follow every
        /// property with no explicit order. Validator.TryValidateObject checks only the header's
        /// own properties, not the lines inside this collection. On the header, warehouse_id and
        /// out_branch_id fail when null through Required and when 0 through Range(1, int.MaxValue),
        /// while a null handler_id passes because Range skips null.
        /// </summary>
        [JsonProperty(Order = 9999)]
        public ICollection<StoreTakeDeliveriesDetail> details { get; set; }

        /// <summary>
        /// Fixed value: the getter returns false on every instance, and there is no setter or
        /// backing field, so nothing can record a cancelled state on this type. It is written to
        /// JSON at Order 9998, after the properties without an explicit order and before details.
        /// </summary>
        [JsonProperty(Order = 9998)]
        public bool is_cancelled { get { return false; } }

        /// <summary>
        /// A plain long with no validation attribute, so it is 0 when never assigned and any value,
        /// negative included, passes DataAnnotations validation. It shares Order 9998 with
        /// is_cancelled, which puts both just ahead of details in the JSON. By contrast,
        /// bill_total_quantity is nullable under Range(1, int.MaxValue), so null passes there while
        /// a total of 0 fails.
        /// </summary>
        [JsonProperty(Order = 9998)]
        public long referenced_store_deliveries_bill_id { get; set; }
    }

    /// <summary>
    /// <para>此类型继承自<see cref="CalsaBex.Models.EntityBase"/>类。</para>
    /// <para>服务端中针对此类型的映射数据视图为“VStockIOGrid”。</para>
    /// </summary>
    [Table("VStockIOGrid")]
    public class StoreTakeDeliveriesDetail : EntityBase
    {
        /// <summary>
        /// <para>这是数据表“TStockIOGrid”的“JID”字段的映射属性。</para>
        /// </summary>
        [Column("JID")]
        [DbAddingBehavior(InitialValue = 0L)]
        [Key]
        [Required(ErrorMessage = "The current field is missing or its value is invalid."), Range(0, long.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public long id { get; set; }

        /// <summary>
        /// <para>这是数据表“TStockIOGrid”的“JBillID”字段的映射属性。</para>
        /// </summary>
        [Column("JBillID")]
        [DbAddingBehavior(InitialValue = 0L)]
        [Range(0, long.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public long bill_id { get; set; }

        /// <summary>
        /// <para>这是数据表“TStockIOGrid”的“JGoodsID”字段的映射属性。</para>
        /// </summary>
        [Column("JGoodsID")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int? product_id { get; set; }

        /// <summary>
        /// <para>这是数据表“TStockIOGrid”的“JMultiunitID”字段的映射属性。</para>
        /// </summary>
        [Column("JMultiunitID")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(0, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int? multiunit_id { get; set; }

        /// <summary>
        /// <para>这是数据表“TStockIOGrid”的“JTransRate”字段的映射属性。</para>
        /// </summary>
        [Column("JTransRate")]
        [DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(0, 7.922816251426434e+28, ErrorMessage = "The value of the current field is out of range.")]
        public decimal? trans_rate { get; set; }

        /// <summary>
        /// <para>这是数据表“TStockIOGrid”的“JGridQty”字段的映射属性。</para>
        /// </summary>
        [Column("JGridQty")]
        [DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal))]
        [Required(ErrorMessage = "The current field is missing or its value is invalid.")]
        public decimal quantity { get; set; }

        /// <summary>
        /// <para>这是数据表“TStockIOGrid”的“JGridPrice”字段的映射属性。</para>
        /// </summary>
        [Column("JGridPrice")]
        [DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(-7.922816251426434e+28, 7.922816251426434e+28, ErrorMessage = "The value of the current field is out of range.")]
        public decimal? unit_price { get; set; }

        /// <summary>
        /// <para>这是数据表“TStockIOGrid”的“JDiscRate”字段的映射属性。</para>
        /// </summary>
        [Column("JDiscRate")]
        [DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(0, 7.922816251426434e+28, ErrorMessage = "The value of the current field is out of range.")]
        public decimal? discount_rate { get; set; }

        /// <summary>
        /// <para>这是数据表“TStockIOGrid”的“JTaxRate”字段的映射属性。</para>
        /// </summary>
        [Column("JTaxRate")]
        [DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(0, 7.922816251426434e+28, ErrorMessage = "The value of the current field is out of range.")]
        public decimal? tax_rate { get; set; }

        /// <summary>
        /// <para>这是数据表“TStockIOGrid”的“JTaxGridPrice”字段的映射属性。</para>
        /// </summary>
        [Column("JTaxGridPrice")]
        [DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(0, 7.922816251426434e+28, ErrorMessage = "The value of the current field is out of range.")]
        public decimal? unit_price_tax { get; set; }

        /// <summary>
        /// <para>这是数据表“TStockIOGrid”的“JGridAmt”字段的映射属性。</para>
        /// </summary>
        [Column("JGridAmt")]
        [DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public decimal? amount { get; set; }

        /// <summary>
        /// <para>这是数据表“TStockIOGrid”的“JEndCostAmt”字段的映射属性。</para>
        /// </summary>
        [Column("JEndCostAmt")]
        [DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public decimal? cost_amount { get; set; }

        /// <summary>
        /// <para>这是数据表“TStockIOGrid”的“JMemo”字段的映射属性。</para>
        /// </summary>
        [Column("JMemo")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(200, ErrorMessage = "The length of the current field is out of range.")]
        public string memo { get; set; }

        /// <summary>
        /// <para>这是数据表“TStockIOGrid”的“JGoodsName”字段的映射属性。</para>
        /// </summary>
        [Column("JGoodsName")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(500, ErrorMessage = "The length of the current field is out of range.")]
        public string product_name { get; internal set; } = string.Empty;

        /// <summary>
        /// <para>这是数据表“TStockIOGrid”的“JUnit”字段的映射属性。</para>
        /// </summary>
        [Column("JUnit")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(50, ErrorMessage = "The length of the current field is out of range.")]
        public string product_unit { get; internal set; } = string.Empty;

        /// <summary>
        /// <para>这是数据表“TStockIOGrid”的“JForeignName”字段的映射属性。</para>
        /// </summary>
        [Column("JForeignName")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(500, ErrorMessage = "The length of the current field is out of range.")]
        public string product_alias { get; internal set; } = string.Empty;

        /// <summary>
        /// Apart from this property, the class declares the same columns, attributes and bounds as
        /// StoreDeliveriesDetailBase rather than deriving from it. A change to one set of column
        /// rules therefore has to be made in both classes to keep them alike. This id has no
        /// Column, NotMapped or validation attribute and keeps the long default of 0 until set.
        /// </summary>
        public long referenced_store_deliveries_detail_id { get; set; }
    }
}
