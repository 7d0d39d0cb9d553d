using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json.Linq;

namespace CalsaBex.Models
{
    /// <summary>
    /// 商品信息 实体类
    /// </summary>
    [Table("TGoods")]
    public class Product :  EntityBase
    {
        /// <summary>
        /// 商品ID
        /// 调用时必传字段, 且不能为null或0
        /// 添加商品信息时用于指定记录的ID值, 因此此字段的值不允许为已存在的商品ID, 否则更新记录
        /// 更新商品信息时用于更新条件, 并且在餐厅端智慧门店软件中, 此字段表示商品菜品实体移动编号
        /// </summary>
        [Column("JID"), DbAddingBehavior(InitialValue = 0), Key, Required(ErrorMessage = "The current field is missing or its value is invalid."), Range(0, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public Int32 id { get; set; }

        /// <summary>
        /// 商品分类ID
        /// 添加商品信息时必传字段, 且不能为null或0
        /// </summary>
        [Column("JClassID"), DbUpdatingBehavior(Ignore = true), Required(ErrorMessage = "The current field is missing or its value is invalid."), Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public Int32 category_id { get; set; }

        /// <summary>
        /// 商品品牌ID
        /// 添加商品信息时必传字段, 且不能为null或0
        /// </summary>
        [Column("JBrandID"), DbUpdatingBehavior(Ignore = true), Required(ErrorMessage = "The current field is missing or its value is invalid."), Range(1, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public Int32 brand_id { get; set; }

        /// <summary>
        /// 商品条码
        /// </summary>
        [Column("JBarCode"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true), StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        public String barcode { get; set; }

        /// <summary>
        /// 商品编码
        /// 添加商品信息时必传字段, 且不能为null或空字符串
        /// </summary>
        [Column("JGoodsCode"), Required(AllowEmptyStrings = false, ErrorMessage = "The current field is missing or its value is invalid."), StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        public String code { get; set; } = String.Empty;

        /// <summary>
        /// 商品名称
        /// 添加商品信息时必传字段, 且不能为null或空字符串
        /// </summary>
        [Column("JGoodsName"), Required(AllowEmptyStrings = false, ErrorMessage = "The current field is missing or its value is invalid."), StringLength(500, ErrorMessage = "The length of the current field is out of range.")]
        public String name { get; set; } = String.Empty;

        /// <summary>
        /// 商品规格
        /// </summary>
        [Column("JModel"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true), StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        public String spec { get; set; }

        /// <summary>
        /// 计量单位
        /// </summary>
        [Column("JUnit"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true), StringLength(10, ErrorMessage = "The length of the current field is out of range.")]
        public String unit { get; set; }

        /// <summary>
        /// 零售价
        /// </summary>
        [Column("JPointSalePrice"), DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(Decimal)), DbUpdatingBehavior(IgnoreNull = true), Range(0, (double)Decimal.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public Decimal? retail_price { get; set; }

        /// <summary>
        /// 参考进价
        /// </summary>
        [Column("JWholesalePrice"), DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(Decimal)), DbUpdatingBehavior(IgnoreNull = true), Range(0, (double)Decimal.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public Decimal? wholesale_price { get; set; }

        /// <summary>
        /// 市场价
        /// </summary>
        [Column("JMarketPrice"), DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(Decimal)), DbUpdatingBehavior(IgnoreNull = true), Range(0, (double)Decimal.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public Decimal? market_price { get; set; }

        /// <summary>
        /// VIP价
        /// </summary>
        [Column("JSale3Price"), DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(Decimal)), DbUpdatingBehavior(IgnoreNull = true), Range(0, (double)Decimal.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public Decimal? vip_price { get; set; }

        /// <summary>
        /// 价格4
        /// </summary>
        [Column("JSale4Price"), DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(Decimal)), DbUpdatingBehavior(IgnoreNull = true), Range(0, (double)Decimal.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public Decimal? price4 { get; set; }

        /// <summary>
        /// 价格5
        /// </summary>
        [Column("JSale5Price"), DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(Decimal)), DbUpdatingBehavior(IgnoreNull = true), Range(0, (double)Decimal.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public Decimal? price5 { get; set; }

        /// <summary>
        /// 价格6
        /// </summary>
        [Column("JSale6Price"), DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(Decimal)), DbUpdatingBehavior(IgnoreNull = true), Range(0, (double)Decimal.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public Decimal? price6 { get; set; }

        /// <summary>
        /// 价格7
        /// </summary>
        [Column("JSale7Price"), DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(Decimal)), DbUpdatingBehavior(IgnoreNull = true), Range(0, (double)Decimal.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public Decimal? price7 { get; set; }

        /// <summary>
        /// 税率
        /// </summary>
        [Column("JTaxRate"), DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(Decimal)), DbUpdatingBehavior(IgnoreNull = true), Range(0, (double)Decimal.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public Decimal? tax_rate { get; set; }

        /// <summary>
        /// 别名
        /// </summary>
        [Column("JForeignName"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true), StringLength(500, ErrorMessage = "The length of the current field is out of range.")]
        public String alias_name { get; set; }

        /// <summary>
        /// 商品属性
        /// </summary>
        [Column("JGoodsAttribute"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true), StringLength(300, ErrorMessage = "The length of the current field is out of range.")]
        public String attribute { get; set; }

        /// <summary>
        /// 拼音码
        /// </summary>
        [Column("JPyCode"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true), StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        public String phonetic_code { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        [Column("JMemo"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true), StringLength(800, ErrorMessage = "The length of the current field is out of range.")]
        public String memo { get; set; }

        /// <summary>
        /// 净含量
        /// </summary>
        [Column("JNetContent"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true), StringLength(200, ErrorMessage = "The length of the current field is out of range.")]
        public String net_content { get; set; }

        /// <summary>
        /// 产地
        /// </summary>
        [Column("JPlace"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true), StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        public String origin_place { get; set; }

        /// <summary>
        /// 毛重(kg)
        /// </summary>
        [Column("JWeight"), DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(Decimal)), DbUpdatingBehavior(IgnoreNull = true), Range(0, (double)Decimal.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public Decimal? weight { get; set; }

        /// <summary>
        /// 体积(m³)
        /// </summary>
        [Column("JCubage"), DbAddingBehavior(InitialValue = 0, ValueChangeType = typeof(Decimal)), DbUpdatingBehavior(IgnoreNull = true), Range(0, (double)Decimal.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public Decimal? volume { get; set; }

        /// <summary>
        /// 是否停用
        /// </summary>
        [Column("JNoUse"), DbAddingBehavior(DefaultValueWhenNull = false), DbUpdatingBehavior(IgnoreNull = true)]
        public Boolean? disabled { get; set; }

        /// <summary>
        /// 采购周期
        /// </summary>
        [Column("JPurchPeriod"), DbAddingBehavior(DefaultValueWhenNull = 0), DbUpdatingBehavior(IgnoreNull = true), Range(0, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public Int32? purchasing_cycle { get; set; }

        /// <summary>
        /// 保质期
        /// </summary>
        [Column("JQualityPeriod"), DbAddingBehavior(DefaultValueWhenNull = 0), DbUpdatingBehavior(IgnoreNull = true), Range(0, int.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
        public Int32? quality_period { get; set; }

        /// <summary>
        /// 第三方系统编码
        /// </summary>
        [Column("JExID"), DbAddingBehavior(DefaultValueWhenNull = ""), DbUpdatingBehavior(IgnoreNull = true), StringLength(50, ErrorMessage = "The length of the current field is out of range.")]
        public String external_id { get; set; }
    }
}
