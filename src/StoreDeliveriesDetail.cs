/*
 * Describes one detail line of a stock document as it is read from the VStockIOGrid view and sent
 * as JSON, with DataAnnotations rules on each column. An abstract base holds every mapped column,
 * and two concrete classes derive from it. One adds nothing. The other adds an unmapped list of
 * referenced line ids, which it keeps as a private List and serializes after the other properties.
 * Product name, unit and alias are marked Computed and have internal setters, so only code inside
 * this assembly assigns them, and they start as empty strings rather than null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Newtonsoft.Json;

namespace CalsaBex.Models
{
    /// <summary>
    /// <para>此类型继承自<see cref="CalsaBex.Models.EntityBase"/>类。</para>
    /// <para>服务端中针对此类型的映射数据视图为“VStockIOGrid”。</para>
    /// </summary>
    [Table("VStockIOGrid")]
    public abstract class StoreDeliveriesDetailBase : EntityBase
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
    }

    /// <summary>
    /// Concrete form of the base with no extra members; the base is abstract, so this is the class
    /// to instantiate when only the mapped columns are needed. Its validation comes entirely from
    /// the base attributes: a product_id of null passes because Range skips null, while 0 fails the
    /// lower bound of 1, and a memo of 201 characters fails StringLength(200).
    /// </summary>
    public class StoreDeliveriesDetail : StoreDeliveriesDetailBase
    {
    }

    /// <summary>
    /// Carries the same mapped columns as StoreDeliveriesDetail plus one extra collection of long
    /// ids that no column backs.
    /// </summary>
    public class StoreDeliveriesDetail2 : StoreDeliveriesDetailBase
    {
        /// <summary>
        /// Backing store for the referenced ids. It stays null until the setter runs with a
        /// non-null value, and once set it always holds a List of its own built by ToList, never
        /// the caller's object.
        /// </summary>
        private List<long> referencedStoreTakeDeliveriesDetailIds;

        /// <summary>
        /// NotMapped keeps this member out of the table mapping. A Json.NET Order of 9999 places it
        /// after every property that has no explicit order, so it appears last in this class's
        /// JSON.
        /// </summary>
        [NotMapped]
        [JsonProperty(Order = 9999)]
        public ICollection<long> referenced_store_take_deliveries_detail_ids
        {
            // Returns the stored list itself, not a copy, so a caller holding the ICollection can
            // add or remove ids and thereby change this object. It returns null when nothing, or
            // null, was assigned.
            get { return referencedStoreTakeDeliveriesDetailIds; }
            // Copies the incoming sequence with ToList, so later edits to the caller's collection
            // do not reach this object. For example, assigning a HashSet of 3 and 5 stores a new
            // List holding those two values in the set's enumeration order. Null is kept as null
            // rather than turned into an empty list, and the internal setter lets only this
            // assembly assign it.
            internal set { referencedStoreTakeDeliveriesDetailIds = value != null ? value.ToList() : null; }
        }
    }
}
