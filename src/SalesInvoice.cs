/*
 * Maps one sales bill, read from VStockIOBillForAPI, onto properties whose Column attributes name
 * the underlying columns, and lists its line items in details. Standard DataAnnotations attributes
 * (Required, Range, StringLength) set the validation rules. DbAddingBehavior and
 * DbUpdatingBehavior set the insert value or null default for each property, and whether an update
 * ignores it or skips it when null. Properties marked DatabaseGenerated Computed, such as the
 * branch, warehouse, handler and customer names, are filled from the view and have internal
 * setters, so callers outside the assembly can read them but not set them. JsonProperty Order
 * values push the last few properties to the end of the serialized object.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Web;

namespace CalsaBex.Models
{
    /// <summary>
    /// 销售单模型
    /// </summary>
    [Table("VStockIOBillForAPI")]
    public class SalesInvoice : EntityBase
    {
        /// <summary>
        /// 销售单 ID，即：JID
        /// </summary>
        [Column("JID")]
        [DbAddingBehavior(InitialValue = 0L)]
        [Key]
        [Required(ErrorMessage = "The current field is missing or its value is invalid.")]
        [Range(0L, 9223372036854775807, ErrorMessage = "The value of the current field is out of range.")]
        public long id { get; set; }

        /// <summary>
        /// 销售单编码，即：JBillCode
        /// </summary>
        [Column("JBillCode")]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(20, ErrorMessage = "The length of the current field is out of range.")]
        public string bill_code { get; internal set; } = string.Empty;

        /// <summary>
        /// 销售单日期，即：JBillDate
        /// </summary>
        [Column("JBillDate")]
        [DbAddingBehavior(InitialValue = "1900-01-01T00:00:00", ValueChangeType = typeof(DateTime))]
        [DbUpdatingBehavior(Ignore = true)]
        [Range(typeof(DateTime), "1900-01-01T00:00:00", "9999-12-31T23:59:59", ErrorMessage = "The value of the current field is out of range.")]
        public DateTime bill_date { get; internal set; } = DateTimeMinValue;

        /// <summary>
        /// 销售门店 ID，即：JDeptID
        /// </summary>
        [Column("JDeptID")]
        [DbUpdatingBehavior(Ignore = true)]
        [Required(ErrorMessage = "The current field is missing or its value is invalid.")]
        [Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int branch_id { get; set; }

        /// <summary>
        /// 销售仓库 ID，即：JStockID
        /// </summary>
        [Column("JStockID")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Required(ErrorMessage = "The current field is missing or its value is invalid.")]
        [Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int? warehouse_id { get; set; }

        /// <summary>
        /// 门店名称，即：门店信息（ADept） - JName
        /// </summary>
        [Column("JDeptName")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(150, ErrorMessage = "The length of the current field is out of range.")]
        public string branch_name { get; internal set; } = string.Empty;

        /// <summary>
        /// 仓库名称，即：仓库信息（AStock） - JName
        /// </summary>
        [Column("JStockName")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        public string warehouse_name { get; internal set; } = string.Empty;

        /// <summary>
        /// 自定义单据编码，即：JCustomBillCode
        /// </summary>
        [Column("JCustomBillCode")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(20, ErrorMessage = "The length of the current field is out of range.")]
        public string custom_bill_code { get; set; }

        /// <summary>
        /// 备注，即：JMemo
        /// </summary>
        [Column("JMemo")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(4000, ErrorMessage = "The length of the current field is out of range.")]
        public string remark { get; set; }

        /// <summary>
        /// 总数量，即：JTotalQty
        /// </summary>
        [Column("JTotalQty")]
        [DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public decimal? bill_total_quantity { get; internal set; }

        /// <summary>
        /// 合计金额，即：JBillAmt
        /// </summary>
        [Column("JBillAmt")]
        [DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(-79228162514264337593543950335d, 79228162514264337593543950335d, ErrorMessage = "The value of the current field is out of range.")]
        public decimal? bill_total_amount { get; internal set; }

        /// <summary>
        /// 业务员 ID，即：JHandleID
        /// </summary>
        [Column("JHandleID")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(0, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int? handler_id { get; set; }

        /// <summary>
        /// 审核日期，即：JChkrDate
        /// </summary>
        [Column("JChkrDate")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(50, ErrorMessage = "The length of the current field is out of range.")]
        public string final_reviewed_date { get; set; }

        /// <summary>
        /// 审核人 ID，即：JChkrID
        /// </summary>
        [Column("JChkrID")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(0, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int? review_operator_id { get; set; }

        /// <summary>
        /// 客户 ID，即：JSupClientID
        /// </summary>
        [Column("JSupClientID")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int? customer_id { get; set; }

        /// <summary>
        /// 业务员名称，即：业务员信息（AEmp） - JName
        /// </summary>
        [Column("JHandlerName")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        public string handler_name { get; internal set; } = string.Empty;

        /// <summary>
        /// Customer name from JSupClientName, the display counterpart of customer_id. It is
        /// computed and ignored on update, so changing customer_id does not change this text until
        /// the row is read again. It starts as an empty string, so it is never null before loading,
        /// and validation rejects more than 60 characters.
        /// </summary>
        [Column("JSupClientName")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        public string customer_name { get; internal set; } = string.Empty;

        /// <summary>
        /// 被终审时间，即 ：JModifyTime
        /// </summary>
        [Column("JModifyTime")]
        [Range(typeof(DateTime), "1900-01-01T00:00:00", "9999-12-31T23:59:59", ErrorMessage = "The value of the current field is out of range.")]
        public DateTime modify_time { get; internal set; } = DateTimeMinValue;


        /// <summary>
        /// Bill type from JGridType. Range only accepts 3001 to 3003, but RangeAttribute treats
        /// null as valid, so a null value passes validation. The adding behavior then declares 3001
        /// as the value to write for null. On update, a null value is marked to be skipped rather
        /// than written.
        /// </summary>
        [Column("JGridType")]
        [DbAddingBehavior(DefaultValueWhenNull = 3001)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(3001, 3003, ErrorMessage = "The value of the current field is out of range.")]
        public int? invoice_type { get; set; }

        /// <summary>
        /// Line items of this bill. The property has no initializer, so it stays null until
        /// assigned. Order 9999 is the highest in the class, so Json.NET writes it after every
        /// other property, including those ordered 9997 and 9998.
        /// </summary>
        [JsonProperty(Order = 9999)]
        public ICollection<SalesInvoiceDetail> details { get; set; }

        /// <summary>
        /// Always reports false, because the getter returns a constant and there is no setter, so
        /// neither a stored column nor incoming JSON can change it. It only adds a fixed flag to
        /// serialized output, placed near the end by Order 9997.
        /// </summary>
        [JsonProperty(Order = 9997)]
        public bool is_cancelled { get { return false; } }

        /// <summary>
        /// Bill code of the referenced sales order, read from JUseBillCode_1302. Like the other
        /// display fields it is computed, ignored on update, and empty by default. Order 9998
        /// places it after the 9997 properties and just before details.
        /// </summary>
        [JsonProperty(Order = 9998)]
        [Column("JUseBillCode_1302")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(20, ErrorMessage = "The length of the current field is out of range.")]
        public string referenced_sales_order_bill_code { get; internal set; } = string.Empty;
        /// <summary>
        /// Id of the referenced sales order. Unlike the bill code above it, this property has no
        /// Column, validation or add/update behavior attributes, and it is publicly settable. It
        /// shares Order 9997 with is_cancelled, so both serialize ahead of the referenced bill code
        /// and details.
        /// </summary>
        [JsonProperty(Order = 9997)]
        public long referenced_sales_order_id { get; set; }
    }
}
