using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalsaBex.Models
{
    /// <summary>
    /// 零售订单
    /// </summary>
    [Table("VPosBillForAPI")]
    public class RetailOrder : EntityBase
    {
        /// <summary>
        /// 单据ID（不要提交）
        /// </summary>
        [Key, Required(ErrorMessage = "The current field is missing or its value is invalid."), Range(0, long.MaxValue, ErrorMessage = "The value of the current field is out of range."), DbAddingBehavior(InitialValue = 0L), DbUpdatingBehavior(Ignore = true)]
        public long id { get; internal set; }

        /// <summary>
        /// 零售订单的商品详情列表
        /// </summary>
        [JsonProperty(Order = 9999)]
        public ICollection<RetailOrderDetail> details { get; internal set; }

        /// <summary>
        /// 业务日期<br/>
        /// 有效范围：1900-01-01 至 9999-12-31
        /// </summary>
        [
            Range(typeof(System.DateTime), "1900-01-01T00:00:00", "9999-12-31T23:59:59", ErrorMessage = "The value of the current field is out of range."),
            DbAddingBehavior(DefaultValueWhenNull = "1900-01-01T00:00:00", ValueChangeType = typeof(System.DateTime)),
            DbUpdatingBehavior(Ignore = true)
        ]
        public System.DateTime? bill_date { get; internal set; }
        /// <summary>
        /// 单据号<br/>
        /// 最大长度：100
        /// </summary>
        [StringLength(100, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string bill_number { get; internal set; } = "";
        /// <summary>
        /// POS机号<br/>
        /// 最大长度：20
        /// </summary>
        [StringLength(20, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string counter_number { get; internal set; }
        /// <summary>
        /// 往来单位名称（不要提交）
        /// </summary>
        [StringLength(60, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string customer_name { get; internal set; }
        /// <summary>
        /// 业务状态名称（不要提交）
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed), StringLength(60, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string status { get; internal set; }
        /// <summary>
        /// 单据类型（不要提交）
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed), StringLength(10, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string record_type { get; internal set; }
        /// <summary>
        /// 机构名（不要提交）
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed), StringLength(60, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string branch_name { get; internal set; }
        /// <summary>
        /// 仓库（不要提交）
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed), StringLength(60, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string warehouse_name { get; internal set; }
        /// <summary>
        /// 营业员编码（不要提交）
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed), StringLength(10, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string counter_id { get; internal set; }
        /// <summary>
        /// 卖场编码（不要提交）
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed), StringLength(10, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string sales_way { get; internal set; }
        /// <summary>
        /// POS机号<br/>
        /// 有效范围：0 至 2147483647
        /// </summary>
        [Range(0, int.MaxValue, ErrorMessage = "The value of the current field is out of range."), DbAddingBehavior(InitialValue = 0), DbUpdatingBehavior(Ignore = true)]
        public int? device_number { get; internal set; }
        /// <summary>
        /// 促销员code（不要提交）
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed), StringLength(20, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string cashier_id { get; internal set; }
        /// <summary>
        /// 促销员姓名（不要提交）
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed), StringLength(30, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string cashier_name { get; internal set; }
        /// <summary>
        /// 会员卡卡号（不要提交）
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed), StringLength(50, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string member_card_id { get; internal set; }
        /// <summary>
        /// 赠卡卡号（不要提交）
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed), StringLength(30, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string reserve_card { get; internal set; }
        /// <summary>
        /// 组单号<br/>
        /// 最大长度：60
        /// </summary>
        [StringLength(60, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string group_number { get; internal set; }
        /// <summary>
        /// 往来单位编码（不要提交）
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed), StringLength(100, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string credit_customer { get; internal set; }
        /// <summary>
        /// 备注<br/>
        /// 最大长度：300
        /// </summary>
        [StringLength(300, ErrorMessage = "The length of the current field is out of range."), DbAddingBehavior(InitialValue = ""), DbUpdatingBehavior(Ignore = true)]
        public string remark { get; internal set; }
    }
}
