using System;

namespace CalsaBex.Models
{
	/// <summary>
	/// 表示在向数据库中“添加”记录时的一些行为特征 <br />
	/// Represents some behavioral characteristics when "adding" records to the database
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public class DbAddingBehaviorAttribute : Attribute
	{
		/// <summary>
		/// 获取或设置 在向数据库中“添加”记录时，此属性的初始值
		/// </summary>
		public object InitialValue { get; set; }

		/// <summary>
		/// 获取或设置 在向数据库中“添加”记录时，如果此属性值为null，则赋此值
		/// </summary>
		public object DefaultValueWhenNull { get; set; }

		/// <summary>
		/// 获取或设置 值的改变类型
		/// </summary>
		public Type ValueChangeType { get; set; }
	}

	/// <summary>
	/// 表示在向数据库中“更新”记录时的一些行为特征 <br />
	/// Represents some behavioral characteristics when "updating" records to the database
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public class DbUpdatingBehaviorAttribute : Attribute
	{
		/// <summary>
		/// 获取或设置 在向数据库中“更新”记录时，忽略此属性值
		/// </summary>
		public bool Ignore { get; set; }

		/// <summary>
		/// 获取或设置 在向数据库中“更新”记录时，如果此属性值为null，则忽略其值
		/// </summary>
		public bool IgnoreNull { get; set; }
	}
}
