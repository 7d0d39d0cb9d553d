using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalsaBex.Models
{
	/// <summary>
	/// 表示往来单位
	/// Represents an exchanehy unit
	/// </summary>
	[Table("TSupClient")]
	public class Customer : EntityBase
	{
		/// <summary>
		/// ID
		/// </summary>
		[Column("JID")]
		[DbAddingBehavior(InitialValue = 0)]
		[Required(ErrorMessage = "The current field is missing or its value is invalid.")]
		[Range(0, Int32.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
		[JsonProperty(Order = -9999)]
		public int id { get; set; }

		/// <summary>
		/// 代码
		/// </summary>
		[Column("JSupClientCode")]
		[DbAddingBehavior(InitialValue = "")]
		[DbUpdatingBehavior(Ignore = true)]
		[Required(AllowEmptyStrings = false, ErrorMessage = "The current field is missing or its value is invalid.")]
		[StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
		[JsonProperty(Order = -9998)]
		public string code { get; internal set; } = string.Empty;

		/// <summary>
		/// 名称
		/// </summary>
		[Column("JSupClientName")]
		[DbUpdatingBehavior(Ignore = true)]
		[Required(AllowEmptyStrings = false, ErrorMessage = "The current field is missing or its value is invalid.")]
		[StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
		[JsonProperty(Order = -9997)]
		public string name { get; set; } = string.Empty;

		/// <summary>
		/// 税号
		/// 例如：公司营业执照上的统一社会信用代码
		/// </summary>
		[Column("JTaxCode")]
		[DbAddingBehavior(DefaultValueWhenNull = "")]
		[DbUpdatingBehavior(IgnoreNull = true)]
		[StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
		public string tax_number { get; set; }

		/// <summary>
		/// 开户银行
		/// </summary>
		[Column("JBank")]
		[DbAddingBehavior(DefaultValueWhenNull = "")]
		[DbUpdatingBehavior(IgnoreNull = true)]
		[StringLength(50, ErrorMessage = "The length of the current field is out of range.")]
		public string bank_name { get; set; }

		/// <summary>
		/// 银行账号
		/// </summary>
		[Column("JBankAccount")]
		[DbAddingBehavior(DefaultValueWhenNull = "")]
		[DbUpdatingBehavior(IgnoreNull = true)]
		[StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
		public string bank_account { get; set; }

		/// <summary>
		/// 开单地址
		/// </summary>
		[Column("JAddress")]
		[DbAddingBehavior(DefaultValueWhenNull = "")]
		[DbUpdatingBehavior(IgnoreNull = true)]
		[StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
		public string bill_address { get; set; }

		/// <summary>
		/// 送货地址
		/// </summary>
		[Column("JToAddress")]
		[DbAddingBehavior(DefaultValueWhenNull = "")]
		[DbUpdatingBehavior(IgnoreNull = true)]
		[StringLength(200, ErrorMessage = "The length of the current field is out of range.")]
		public string ship_address { get; set; }

		/// <summary>
		/// 联系人
		/// </summary>
		[Column("JContact")]
		[DbAddingBehavior(DefaultValueWhenNull = "")]
		[DbUpdatingBehavior(IgnoreNull = true)]
		[StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
		public string contact_name { get; set; }

		/// <summary>
		/// 手机
		/// </summary>
		[Column("JMobileNumber")]
		[DbAddingBehavior(DefaultValueWhenNull = "")]
		[DbUpdatingBehavior(IgnoreNull = true)]
		[StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
		[Phone(ErrorMessage = "The value of the current field is invalid.")]
		public string contact_mobile { get; set; }

		/// <summary>
		/// 座机
		/// </summary>
		[Column("JTele")]
		[DbAddingBehavior(DefaultValueWhenNull = "")]
		[DbUpdatingBehavior(IgnoreNull = true)]
		[StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
		[Phone(ErrorMessage = "The value of the current field is invalid.")]
		public string tel { get; set; }

		/// <summary>
		/// 电子信箱
		/// </summary>
		[Column("JEmail")]
		[DbAddingBehavior(DefaultValueWhenNull = "")]
		[DbUpdatingBehavior(IgnoreNull = true)]
		[StringLength(50, ErrorMessage = "The length of the current field is out of range.")]
		[EmailAddress(ErrorMessage = "The value of the current field is invalid.")]
		public string email { get; set; }

		/// <summary>
		/// 公司网址
		/// </summary>
		[Column("JWebsite")]
		[DbAddingBehavior(DefaultValueWhenNull = "")]
		[DbUpdatingBehavior(IgnoreNull = true)]
		[StringLength(50, ErrorMessage = "The length of the current field is out of range.")]
		public string website { get; set; }

		/// <summary>
		/// 公司推特
		/// </summary>
		[Column("JTwitter")]
		[DbAddingBehavior(DefaultValueWhenNull = "")]
		[DbUpdatingBehavior(IgnoreNull = true)]
		[StringLength(50, ErrorMessage = "The length of the current field is out of range.")]
		public string twitter { get; set; }

		/// <summary>
		/// 公司WhatsApp
		/// </summary>
		[Column("JWhatsApp")]
		[DbAddingBehavior(DefaultValueWhenNull = "")]
		[DbUpdatingBehavior(IgnoreNull = true)]
		[StringLength(50, ErrorMessage = "The length of the current field is out of range.")]
		public string whatsapp { get; set; }

		/// <summary>
		/// 公司脸书
		/// </summary>
		[Column("JFaceBook")]
		[DbAddingBehavior(DefaultValueWhenNull = "")]
		[DbUpdatingBehavior(IgnoreNull = true)]
		[StringLength(50, ErrorMessage = "The length of the current field is out of range.")]
		public string facebook { get; set; }

		/// <summary>
		/// 创业时间
		/// </summary>
		[Column("JStartDaten")]
		[DbAddingBehavior(DefaultValueWhenNull = "1900-01-01T00:00:00", ValueChangeType = typeof(DateTime))]
		[DbUpdatingBehavior(IgnoreNull = true)]
		[Range(typeof(DateTime), "1900-01-01T00:00:00", "9999-12-31T23:59:59", ErrorMessage = "The value of the current field is out of range.")]
		public DateTime? business_start_date { get; set; }

		/// <summary>
		/// 外部登记ID
		/// </summary>
		[Column("JExID")]
		[DbAddingBehavior(DefaultValueWhenNull = "")]
		[DbUpdatingBehavior(IgnoreNull = true)]
		[StringLength(50, ErrorMessage = "The length of the current field is out of range.")]
		public string external_id { get; set; }

		/// <summary>
		/// 业务员ID
		/// </summary>
		[Column("JHandleID")]
		[DbAddingBehavior(DefaultValueWhenNull = 0)]
		[DbUpdatingBehavior(IgnoreNull = true)]
		[Range(0, Int32.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
		public int? handler_id { get; set; }

		/// <summary>
		/// 往来单位类型
		/// </summary>
		public ICollection<CustomerTypeExtendInfo> customer_types { get; set; }

		/// <summary>
		/// 往来单位类型ID
		/// </summary>
		[Column("JClassID")]
		[DbAddingBehavior(DefaultValueWhenNull = 0)]
		[DbUpdatingBehavior(IgnoreNull = true)]
		[Range(0, Int32.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
		public int? category_id { get; set; }

		/// <summary>
		/// 价格类型ID
		/// </summary>
		[Column("JPriceType")]
		[DbAddingBehavior(DefaultValueWhenNull = 0)]
		[DbUpdatingBehavior(IgnoreNull = true)]
		[Range(0, Int32.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
		public int? price_type { get; set; }

		/// <summary>
		/// 密码
		/// </summary>
		[NotMapped]
		[StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
		[JsonProperty(Order = -9996)]
		public string password { get; set; }
	}
}
