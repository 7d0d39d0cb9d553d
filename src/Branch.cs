using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalsaBex.Models
{
	/// <summary>
	/// 表示部门
	/// Represents a department
	/// </summary>
	[Table("TDepartment")]
	public class Branch : EntityBase
	{
		/// <summary>
		/// ID
		/// </summary>
		[Column("JID")]
		[DbAddingBehavior(InitialValue = 0)]
		[Key]
		[Required(ErrorMessage = "The current field is missing or its value is invalid.")]
		[Range(0, Int32.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
		public int id { get; set; }

		/// <summary>
		/// 上级ID
		/// </summary>
		[Column("JParentID")]
		[Range(0, Int32.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
		public int parent_id { get; set; }

		/// <summary>
		/// 代码
		/// </summary>
		[Column("JClassCode")]
		[Required(AllowEmptyStrings = false, ErrorMessage = "The current field is missing or its value is invalid.")]
		[StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
		public string code { get; set; } = string.Empty;

		/// <summary>
		/// 名称
		/// </summary>
		[Column("JClassName")]
		[Required(AllowEmptyStrings = false, ErrorMessage = "The current field is missing or its value is invalid.")]
		[StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
		public string name { get; set; } = string.Empty;

		/// <summary>
		/// 电子信箱
		/// </summary>
		[Column("JEmail")]
		[StringLength(50, ErrorMessage = "The length of the current field is out of range.")]
		[EmailAddress(ErrorMessage = "The value of the current field is invalid.")]
		public string email { get; set; } = string.Empty;

		/// <summary>
		/// 地址
		/// </summary>
		[Column("JAddress")]
		[StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
		public string address { get; set; } = string.Empty;

		/// <summary>
		/// 电话
		/// </summary>
		[Column("JTele")]
		[StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
		[Phone(ErrorMessage = "The value of the current field is invalid.")]
		public string tel { get; set; } = string.Empty;

		/// <summary>
		/// 备注
		/// </summary>
		[Column("JMemo")]
		[StringLength(800, ErrorMessage = "The length of the current field is out of range.")]
		public string memo { get; set; } = string.Empty;

		/// <summary>
		/// 手机
		/// </summary>
		[Column("JMobileNumber")]
		[StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
		[Phone(ErrorMessage = "The value of the current field is invalid.")]
		public string mobile { get; set; } = string.Empty;
	}
}
