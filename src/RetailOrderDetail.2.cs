using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Web;

namespace CalsaBex.Models
{
    /// <summary>
    /// 小票订单明细模型
    /// </summary>
    [Table("VPosGridForAPI")]
    public partial class RetailOrderDetail : EntityBase
    {
        /// <summary>
        /// 零售单明细 ID，即 JGridID
        /// </summary>
        [Key]
        [DbAddingBehavior(InitialValue = 0L)]
        [Required(ErrorMessage = "The current field is missing or its value is invalid.")]
        [Range(0L, 9223372036854775807, ErrorMessage = "The value of the current field is out of range.")]
        public long id { get; internal set; }

        /// <summary>
        /// 商品编号，即 JGoodsCode
        /// </summary>
        [StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        public string item_id { get; internal set; }

        /// <summary>
        /// 商品名称，即 JGoodsName
        /// </summary>
        [StringLength(500, ErrorMessage = "The length of the current field is out of range.")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        public string item_name { get; internal set; }


        /// <summary>
        /// 优惠方式，即 JDiscount
        /// </summary>
        [StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        public string disc_operator { get; internal set; }

        /// <summary>
        /// 商品条码，即 JBarCode
        /// </summary>
        [StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        public string barcode { get; internal set; }

        /// <summary>
        /// 规格型号，即 JModel
        /// </summary>
        [StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        public string spec { get; internal set; }


        /// <summary>
        /// 单位，即 JUnit
        /// </summary>
        [StringLength(10, ErrorMessage = "The length of the current field is out of range.")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        public string unit { get; internal set; }


        /// <summary>
        /// 材质，即 JTexture
        /// </summary>
        [StringLength(300, ErrorMessage = "The length of the current field is out of range.")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        public string material { get; internal set; }

        /// <summary>
        /// 零售价，即 JTunePrice
        /// </summary>
        [DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(Ignore = true)]
        [Range(0, 79228162514264337593543950335d, ErrorMessage = "The value of the current field is out of range.")]
        public decimal? retail_price { get; internal set; }


        /// <summary>
        /// 销售数量，即 JGridQty
        /// </summary>
        [DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal))]
        [Required(ErrorMessage = "The current field is missing or its value is invalid.")]
        public decimal? qty { get; internal set; }

        /// <summary>
        /// 折后价，即销售单明细表（JGridTune）
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(Ignore = true)]
        [Range(0, 79228162514264337593543950335d, ErrorMessage = "The value of the current field is out of range.")]
        public decimal? price { get; internal set; }

        /// <summary>
        /// 销售额(应收现金)，即 JGridRealTotal)
        /// </summary>    
        [Column(TypeName = "numeric")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(Ignore = true)]
        public decimal? amt { get; internal set; }

        /// <summary>
        /// 整单优惠比例(暂未用到)， 即 JVipDisFee
        /// </summary>
        [Column(TypeName = "numeric")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(Ignore = true)]
        [Range(0, 79228162514264337593543950335d, ErrorMessage = "The value of the current field is out of range.")]
        public decimal? disc_rate { get; internal set; }

        /// <summary>
        /// 销售员，即 JSaler
        /// </summary>
        [StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        public string sales { get; internal set; }

        /// <summary>
        /// 促销方式， 即 JPromCode
        /// </summary>
        [StringLength(40, ErrorMessage = "The length of the current field is out of range.")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        public string promotion { get; internal set; }

        /// <summary>
        /// 商品成本，即 JGridCost
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(Ignore = true)]
        [Range(0, 79228162514264337593543950335d, ErrorMessage = "The value of the current field is out of range.")]
        public decimal? cost_price { get; internal set; }

        /// <summary>
        /// 商品成本金额，即 JGridCostTotal
        /// </summary>
        [DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(Ignore = true)]
        [Range(0, 79228162514264337593543950335d, ErrorMessage = "The value of the current field is out of range.")]
        public decimal? cost_amt { get; internal set; }


        /// <summary>
        /// 序列号；即：JSN
        /// </summary>
        [DbAddingBehavior(InitialValue = "")]
        [DbUpdatingBehavior(Ignore = true)]
        [StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        public string serial_number { get; internal set; }
    }
}
