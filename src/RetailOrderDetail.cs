using System.ComponentModel.DataAnnotations.Schema;

namespace CalsaBex.Models
{
    /// <summary>
    /// 零售订单的商品详情
    /// </summary>
    public partial class RetailOrderDetail : EntityBase
    {
    }
}
