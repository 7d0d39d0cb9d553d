/*
 * Defines two read-only shapes for retail sales detail rows. Both derive from EntityBase and
 * contain only attributed auto-properties with internal setters, so no logic runs inside them.
 * RetailDetailsReport holds a bill's date and number, product, branch, warehouse, amount and
 * quantity. RetailDetailsReport2 holds one POS line: store codes, ticket, date and time as text,
 * quantity, prices and a refund value. Neither class has a Table or Column attribute, so a mapper
 * following Entity Framework conventions takes table and column names from the class and property
 * names. Range, StringLength and Required only take effect when validation is run over an
 * instance.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalsaBex.Models
{
    /// <summary>
    /// 销售订单明细报表
    /// </summary>
    public class RetailDetailsReport : EntityBase
    {
        /// <summary>
        /// 单据ID
        /// </summary>
        [Key, Required(ErrorMessage = "The current field is missing or its value is invalid."), Range(0, long.MaxValue, ErrorMessage = "The value of the current field is out of range."), DatabaseGenerated(DatabaseGeneratedOption.None), DbAddingBehavior(InitialValue = 0L)]
        public long id { get; internal set; }
        
        /// <summary>
        /// 单据日期<br/>
        /// 有效范围：1900-01-01 至 9999-12-31
        /// </summary>
        [
            Range(typeof(System.DateTime), "1900-01-01T00:00:00", "9999-12-31T23:59:59", ErrorMessage = "The value of the current field is out of range."),
            DbAddingBehavior(DefaultValueWhenNull = "1900-01-01T00:00:00", ValueChangeType = typeof(System.DateTime)),
            DbUpdatingBehavior(Ignore = true)
        ]
        public System.DateTime? bill_date { get; internal set; }
        /// <summary>
        /// 单据号编码<br/>
        /// 最大长度：100
        /// </summary>
        [StringLength(100, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(Ignore = true)]
        public string bill_number { get; internal set; }
        /// <summary>
        /// 商品编码（不要提交）
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed), StringLength(30, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string product_code { get; internal set; }
        /// <summary>
        /// 商品名称（不要提交）
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed), StringLength(500, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string product_name { get; internal set; }
        
        /// <summary>
        /// 机构ID<br/>
        /// </summary>
        public int? branch_id { get; internal set; }
        /// <summary>
        /// 机构编码（不要提交）
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed), StringLength(30, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string branch_code { get; internal set; }
        /// <summary>
        /// 机构名称（不要提交）
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed), StringLength(60, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string branch_name { get; internal set; }
        
        /// <summary>
        /// 发货方仓库ID<br/>
        /// </summary>
        public int? warehouse_id { get; internal set; }
        /// <summary>
        /// 发货方仓库编码（不要提交）
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed), StringLength(30, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string warehouse_code { get; internal set; }
        /// <summary>
        /// 发货方仓库名称（不要提交）
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed), StringLength(60, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string warehouse_name { get; internal set; }
        
        /// <summary>
        /// 金额（不要提交）
        /// </summary>
        [Column(TypeName = "numeric"), DatabaseGenerated(DatabaseGeneratedOption.Computed), DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal)), DbUpdatingBehavior(Ignore = true)]
        public decimal? amount { get; internal set; }
        /// <summary>
        /// 数量
        /// </summary>
        [DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal)), Required(ErrorMessage = "The current field is missing or its value is invalid.")]
        public decimal? quantity { get; internal set; }
        /// <summary>
        /// 客户编码（不要提交）
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed), StringLength(50, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string customer_code { get; internal set; }
    }
    /// <summary>
    /// Keys on id with DatabaseGeneratedOption.None, so the store is not expected to generate the
    /// key and each row must bring its own value. Date and time are kept as strings rather than
    /// DateTime. sales_date allows 10 characters, and the DefaultValueWhenNull value "01/01/1900"
    /// is exactly 10. sales_hour allows 8, and "00:00:00" is exactly 8. So both defaults fit their
    /// own length limits. sales_qty and is_refund are non-nullable ints, so a missing value reads
    /// as 0 rather than null, unlike the nullable decimal price and amount fields.
    /// </summary>
    public class RetailDetailsReport2 : EntityBase
    {
        /// <summary>
        /// 单据ID
        /// </summary>
        [Key, Required(ErrorMessage = "The current field is missing or its value is invalid."), Range(0, long.MaxValue, ErrorMessage = "The value of the current field is out of range."), DatabaseGenerated(DatabaseGeneratedOption.None), DbAddingBehavior(InitialValue = 0L)]
        public long id { get; internal set; }


        /// <summary>
        /// 商品编码（不要提交）
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed), StringLength(30, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string goods_code { get; internal set; }
        /// <summary>
        /// NotMapped keeps currency out of the database mapping, so it is never loaded from or
        /// saved to a column. Every instance gets the value from this initializer unless code in
        /// the same assembly assigns it through the internal setter. The initial value is three
        /// characters, exactly the StringLength limit, so it passes validation, while any longer
        /// string would fail it.
        /// </summary>
        [NotMapped, StringLength(3, ErrorMessage = "The length of the current field is out of range.")]
        public string currency { get; internal set; } = "KES";
        /// <summary>
        /// 商品名称（不要提交）
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed), StringLength(500, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string goods_name { get; internal set; }
        /// <summary>
        /// 门店编码（不要提交）
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed), StringLength(30, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string local_store_code { get; internal set; }
        /// <summary>
        /// POS 交易单号
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed), StringLength(100, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string ticket_id { get; internal set; }
        /// <summary>
        /// 交易日期
        /// </summary>
        [StringLength(10, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(DefaultValueWhenNull = "01/01/1900"), DbUpdatingBehavior(Ignore = true)]
        public string sales_date { get; internal set; }
        /// <summary>
        /// 销售数量
        /// </summary>
        [DbAddingBehavior(InitialValue = 0), DbUpdatingBehavior(Ignore = true)]
        public int sales_qty { get; internal set; }
        /// <summary>
        /// 销售单价
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed), DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal)), DbUpdatingBehavior(Ignore = true)]
        public decimal? retail_price { get; internal set; }
        /// <summary>
        /// 销售金额（未税）
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed), DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal)), DbUpdatingBehavior(Ignore = true)]
        public decimal? sales_amt { get; internal set; }
        /// <summary>
        /// 销售金额（含税）
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed), DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal)), DbUpdatingBehavior(Ignore = true)]
        public decimal? sales_amt_with_tax { get; internal set; }
        /// <summary>
        /// 是否退货
        /// </summary>
        public int is_refund { get; internal set; }
        /// <summary>
        /// NotMapped also excludes is_zicai from the database mapping, so it has no column and
        /// starts at the int default of 0 on every instance. Only code within the assembly can
        /// change it, because the setter is internal. It carries no validation attributes, so any
        /// int value passes. As a plain int rather than int?, it cannot express an unknown state:
        /// an unset value and an explicit 0 look the same, as with is_refund above.
        /// </summary>
        [NotMapped]
        public int is_zicai { get; internal set; }
        /// <summary>
        /// 交易时间
        /// </summary>
        [StringLength(8, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(DefaultValueWhenNull = "00:00:00"), DbUpdatingBehavior(Ignore = true)]
        public string sales_hour { get; internal set; }
        /// <summary>
        /// 门店编码
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed), StringLength(50, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string hd_store_code { get; internal set; }
    }
}
