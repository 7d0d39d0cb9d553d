/*
 * Models a store delivery bill, shared by two concrete shapes. The abstract base maps each
 * property to a column of VStockIOBillForAPI and carries DataAnnotations ranges and lengths for
 * validation, plus custom attributes that set defaults on insert and decide which columns an
 * update skips. Properties with internal setters, such as names, codes and totals, are filled from
 * the data source and can't be set from outside the assembly. StoreDeliveriesBill adds
 * StoreDeliveriesDetail lines and an is_cancelled flag that always reads false.
 * StoreDeliveriesBill2, for orders that have passed review, adds StoreDeliveriesDetail2 lines and
 * a list of referenced bill IDs.
 */
namespace CalsaBex.Models
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;

    /// <summary>
    /// 门店发货单
    /// </summary>
    [Table("VStockIOBillForAPI")]
    public abstract class StoreDeliveriesBillBase : EntityBase
    {
        /// <summary>
        /// 单据ID
        /// </summary>
        [Column("JID")]
        [DbAddingBehavior(InitialValue = 0L)]
        [Key, Required(ErrorMessage = "The current field is missing or its value is invalid."), Range(0, long.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public long id { get; set; }
        /// <summary>
        /// 单据编号
        /// </summary>
        [Column("JBillCode")]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(20, ErrorMessage = "The length of the current field is out of range.")]
        public string bill_code { get; internal set; } = string.Empty;
        /// <summary>
        /// 单据日期
        /// </summary>
        [Column("JBillDate")]
        [DbAddingBehavior(InitialValue = "1900-01-01T00:00:00", ValueChangeType = typeof(DateTime))]
        [DbUpdatingBehavior(Ignore = true)]
        [Range(typeof(DateTime), "1900-01-01T00:00:00", "9999-12-31T23:59:59", ErrorMessage = "The value of the current field is out of range.")]
        public DateTime bill_date { get; internal set; } = DateTimeMinValue;
        /// <summary>
        /// 门店ID
        /// </summary>
        [Column("JDeptID")]
        [DbUpdatingBehavior(Ignore = true)]
        [Required(ErrorMessage = "The current field is missing or its value is invalid."), Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int branch_id { get; set; }
        /// <summary>
        /// 门店全称
        /// </summary>
        [Column("JDeptName")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(150, ErrorMessage = "The length of the current field is out of range.")]
        public string branch_name { get; internal set; } = string.Empty;
        /// <summary>
        /// 仓库ID
        /// </summary>
        [Column("JStockID")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Required(ErrorMessage = "The current field is missing or its value is invalid."), Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int? warehouse_id { get; set; }
        /// <summary>
        /// 仓库名称
        /// </summary>
        [Column("JStockName")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        public string warehouse_name { get; internal set; } = string.Empty;
        /// <summary>
        /// 调入仓ID
        /// </summary>
        [Column("JSecondDeptID")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Required(ErrorMessage = "The current field is missing or its value is invalid."), Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int? in_branch_id { get; set; }
        /// <summary>
        /// 调入仓名称
        /// </summary>
        [Column("JSecondDeptName")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        public string in_branch_name { get; internal set; } = string.Empty;
        /// <summary>
        /// 原单编号
        /// </summary>
        [Column("JCustomBillCode")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(20, ErrorMessage = "The length of the current field is out of range.")]
        public string custom_bill_code { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [Column("JMemo")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(4000, ErrorMessage = "The length of the current field is out of range.")]
        public string remark { get; set; }
        /// <summary>
        /// 单据总数量
        /// </summary>
        [Column("JTotalQty")]
        [DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public decimal? bill_total_quantity { get; internal set; }
        /// <summary>
        /// 单据总金额
        /// </summary>
        [Column("JBillAmt")]
        [DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(-79228162514264337593543950335d, 79228162514264337593543950335d, ErrorMessage = "The value of the current field is out of range.")]
        public decimal? bill_total_amount { get; internal set; }
        /// <summary>
        /// 经办人ID
        /// </summary>
        [Column("JHandleID")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(0, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int? handler_id { get; set; }
        /// <summary>
        /// 经办人
        /// </summary>
        [Column("JHandlerName")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        public string handler_name { get; internal set; } = string.Empty;
        /// <summary>
        /// 审核日期
        /// </summary>
        [Column("JChkrDate")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(50, ErrorMessage = "The length of the current field is out of range.")]
        public string final_reviewed_date { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>
        [Column("JChkrID")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(0, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public int? review_operator_id { get; set; }
        /// <summary>
        /// 变更时间
        /// </summary>
        [Column("JModifyTime")]
        [Range(typeof(DateTime), "1900-01-01T00:00:00", "9999-12-31T23:59:59", ErrorMessage = "The value of the current field is out of range.")]
        public DateTime modify_time { get; internal set; } = DateTimeMinValue;
    }

    /// <summary>
    /// 门店发货单
    /// </summary>
    public class StoreDeliveriesBill : StoreDeliveriesBillBase
    {
        /// <summary>
        /// 发货明细
        /// </summary>
        [JsonProperty(Order = 9999)]
        public ICollection<StoreDeliveriesDetail> details { get; set; }
        /// <summary>
        /// 已取消
        /// </summary>
        [JsonProperty(Order = 9997)]
        public bool is_cancelled { get => false; }
    }

    /// <summary>
    /// 门店发货单
    /// <para>商城订单审核后的发货单</para>
    /// </summary>
    public class StoreDeliveriesBill2 : StoreDeliveriesBillBase
    {
        /// <summary>
        /// Backing store for referenced_store_take_deliveries_bill_ids. The setter keeps its own
        /// List built with ToList, so later changes to the collection the caller passed in do not
        /// reach the bill. Assigning null stores null rather than an empty list, so readers must
        /// check for null. The getter hands back this same list, so adding to or removing from what
        /// it returns changes the bill directly.
        /// </summary>
        private List<long> ReferencedStoreTakeDeliveriesBillIDs;

        /// <summary>
        /// NotMapped keeps this property out of the column mapping, so it lives only on the object
        /// and in its JSON. Newtonsoft.Json puts properties with no explicit Order ahead of those
        /// with a positive one. With Order 9998, the IDs are written after every inherited field
        /// and just before details at 9999.
        /// </summary>
        [NotMapped]
        [JsonProperty(Order = 9998)]
        public ICollection<long> referenced_store_take_deliveries_bill_ids { get => ReferencedStoreTakeDeliveriesBillIDs; set => ReferencedStoreTakeDeliveriesBillIDs = value?.ToList(); }

        /// <summary>
        /// 发货明细
        /// </summary>
        [JsonProperty(Order = 9999)]
        public ICollection<StoreDeliveriesDetail2> details { get; set; }
    }
}
