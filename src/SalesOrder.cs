using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalsaBex.Models
{
    /// <summary>
    /// 销售订单数据模型
    /// </summary>
    public class SalesOrder : OrderBase<OrderDetail>
    {
        /// <summary>
        /// 订单明细
        /// </summary>
        [JsonProperty(Order = 9999)]
        public ICollection<OrderDetail> details { get; set; }
    }
}
