using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalsaBex.Models
{
	/// <summary>
	/// 表示往来帐款类型
	/// Represents an exchange norms category of the accountants
	/// </summary>
	[Table("TBasicSort")]
	public class CustomerCategory : EntityBase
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
		/// 代码
		/// </summary>
		[Column("JClassCode")]
		[Required(AllowEmptyStrings = false, ErrorMessage = "The current field is missing or its value is invalid.")]
		[StringLength(100, ErrorMessage = "The length of the current field is out of range.")]
		public string code { get; set; } = string.Empty;

		/// <summary>
		/// 名称
		/// </summary>
		[Column("JClassName")]
		[Required(AllowEmptyStrings = false, ErrorMessage = "The current field is missing or its value is invalid.")]
		[StringLength(100, ErrorMessage = "The length of the current field is out of range.")]
		public string name { get; set; } = string.Empty;
	}
}
