using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalsaBex.Models
{
    /// <summary>
    /// 订单数据提交
    /// </summary>
    [NotMapped]
    public class OrderSubmission : OrderBase<ShopCart>
    {
        /// <summary>
        /// 购物车信息
        /// </summary>
        [JsonProperty(Order = 9999)]
        public ICollection<ShopCart> carts { get; set; }
    }
}
