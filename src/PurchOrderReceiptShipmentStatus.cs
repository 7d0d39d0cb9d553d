using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalsaBex.Models
{
    /// <summary>
    /// status of purch order receipt shipment
    /// </summary>
    public class PurchOrderReceiptShipmentStatus : EntityBase
    {
        /// <summary>
        /// key from bill
        /// </summary>
        [NotMapped]
        public string bill_code { get; internal set; }

        /// <summary>
        /// key from bill
        /// </summary>
        [NotMapped]
        public int? branch_id { get; internal set; }

        /// <summary>
        /// key from item
        /// </summary>
        [NotMapped]
        public int? product_id { get; internal set; }

        /// <summary>
        /// key from item
        /// </summary>
        [NotMapped]
        public string product_spec { get; internal set; }

        /// <summary>
        /// key from item
        /// </summary>
        [NotMapped]
        public string custom_bill_code { get; internal set; }

        /// <summary>
        /// No comment is given for this member. Like the other members here, it is NotMapped and
        /// has an internal setter, so it is filled in code rather than bound from a table or from
        /// request JSON.
        /// </summary>
        [NotMapped]
        public int? sort_id { get; internal set; }

        /// <summary>
        /// title from date
        /// </summary>
        [NotMapped]
        public DateTime bill_date { get; internal set; } = DateTimeMinValue;

        /// <summary>
        /// title from supplier
        /// </summary>
        [NotMapped]
        public string vender_code { get; internal set; } = String.Empty;

        /// <summary>
        /// title from product
        /// </summary>
        [NotMapped]
        public string product_code { get; internal set; } = String.Empty;

        /// <summary>
        /// title from product
        /// </summary>
        [NotMapped]
        public string product_name { get; internal set; } = String.Empty;

        /// <summary>
        /// 进货单价
        /// </summary>
        [NotMapped]
        public decimal? unit_price { get; internal set; }

        /// <summary>
        /// 出库/信切数量
        /// </summary>
        [NotMapped]
        public decimal? shipped_quantity { get; internal set; }

        /// <summary>
        /// 入库/验货数量
        /// </summary>
        [NotMapped]
        public decimal? verify_quantity { get; internal set; }

        /// <summary>
        /// 数量差 = 出库/信切数量 - 入库/验货数量
        /// </summary>
        [NotMapped]
        public decimal? difference_quantity { get; internal set; }

        /// <summary>
        /// 如果存在入库单，显示入库日期
        /// </summary>
        [NotMapped]
        public string storage_date { get; internal set; }
    }
}
