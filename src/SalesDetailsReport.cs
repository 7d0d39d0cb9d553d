using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalsaBex.Models
{
    /// <summary>
    /// 销售明细记录
    /// </summary>
    [Table("VSaleStatus")]
    public class SalesDetailsReport : EntityBase
    {
        /// <summary>
        /// 记录 ID，即：销售明细表（JGridTune） - JGridID
        /// </summary>
        [Column("JGridID")]
        [DbAddingBehavior(InitialValue = 0L)]
        [Key]
        [Required(ErrorMessage = "The current field is missing or its value is invalid.")]
        [Range(0L, 9223372036854775807, ErrorMessage = "The value of the current field is out of range.")]
        public long id { get; internal set; }

        /// <summary>
        /// 交易 ID，即：销售交易表（JTune）- JID
        /// </summary>
        [Column("JID")]
        [DbAddingBehavior(InitialValue = 0L)]
        [Range(0L, 9223372036854775807, ErrorMessage = "The value of the current field is out of range.")]
        public long bill_id { get; internal set; }
        /// <summary>
        /// 商品 ID，即：销售明细表（JGridTune）- JGoodsID
        /// </summary>
        [Column("JGoodsID")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int? product_id { get; internal set; }

        /// <summary>
        /// 门店 ID，即：销售明细表（JGridTune）- JDeptID
        /// </summary>
        [Column("JDeptID")]
        [DbUpdatingBehavior(Ignore = true)]
        [Required(ErrorMessage = "The current field is missing or its value is invalid.")]
        [Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int? branch_id { get; internal set; }

        /// <summary>
        /// 仓库 ID，即：销售单（JTune） - JStockID
        /// </summary>
        [Column("JStockID")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Required(ErrorMessage = "The current field is missing or its value is invalid.")]
        [Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int? warehouse_id { get; internal set; }

        /// <summary>
        /// 销售数量，即：销售明细表（JGridTune）-JSaleQty
        /// </summary>
        [Column("JSaleQty")]
        [DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal))]
        public decimal? quantity { get; internal set; }
        /// <summary>
        /// 销售额不含税，即：销售明细表（JGridTune）-JSaleAmt
        /// </summary>
        [Column("JSaleAmt")]
        [DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public decimal? amount_no_tax { get; internal set; }
        /// <summary>
        /// 销售额含税，即：销售明细表（JGridTune）-JGridAmt
        /// </summary>
        [Column("JGridAmt")]
        [DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        public decimal? amount { get; internal set; }

        /// <summary>
        /// 客户 ID，即：销售单（JTune） - JSupClientID
        /// </summary>
        [Column("JSupClientID")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int? customer_id { get; internal set; }

        /// <summary>
        /// 销售单编号，即：销售单（JTune） - JBillCode
        /// </summary>
        [Column("JBillCode")]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(20, ErrorMessage = "The length of the current field is out of range.")]
        public string bill_code { get; internal set; } = String.Empty;

        /// <summary>
        /// 销售日期，即：销售单（JTune） - JBillDate
        /// </summary>
        [Column("JBillDate")]
        [DbAddingBehavior(InitialValue = "1900-01-01T00:00:00", ValueChangeType = typeof(DateTime))]
        [DbUpdatingBehavior(Ignore = true)]
        [Range(typeof(DateTime), "1900-01-01T00:00:00", "9999-12-31T23:59:59", ErrorMessage = "The value of the current field is out of range.")]
        public DateTime bill_date { get; internal set; } = DateTimeMinValue;
        /// <summary>
        /// 商品编码，即：商品信息（AGoods） - JCode
        /// </summary>
        [Column("JGoodsCode")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        public string product_code { get; internal set; } = String.Empty;

        /// <summary>
        /// 商品名称，即：商品信息（AGoods） - JName
        /// </summary>
        [Column("JGoodsName")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(500, ErrorMessage = "The length of the current field is out of range.")]
        public string product_name { get; internal set; } = String.Empty;

        /// <summary>
        /// 门店编码，即：门店信息（ADept） - JCode
        /// </summary>
        [Column("JDeptCode")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        public string branch_code { get; internal set; } = String.Empty;

        /// <summary>
        /// 门店名称，即：门店信息（ADept） - JName
        /// </summary>
        [Column("JDeptName")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(150, ErrorMessage = "The length of the current field is out of range.")]
        public string branch_name { get; internal set; } = String.Empty;

        /// <summary>
        /// 仓库编号，即：仓库信息（AStock） - JCode
        /// </summary>
        [Column("JStockCode")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        public string warehouse_code { get; internal set; } = String.Empty;

        /// <summary>
        /// 仓库名称，即：仓库信息（AStock） - JName
        /// </summary>
        [Column("JStockName")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        public string warehouse_name { get; internal set; } = String.Empty;

        /// <summary>
        /// 客户编号，即：客户信息（ASupclient） - JCode
        /// </summary>
        [Column("JSupClientCode")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        public string customer_code { get; internal set; } = String.Empty;

        /// <summary>
        /// 客户名称，即：客户信息（ASupclient） - JName
        /// </summary>
        [Column("JSupClientName")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        public string customer_name { get; internal set; } = String.Empty;
    }
}
