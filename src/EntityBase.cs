using System;

namespace CalsaBex.Models
{
    /// <summary>
    /// 实体类基类。
    /// </summary>
    public class EntityBase
    {
        /// <summary>
        /// 标识API来源。
        /// </summary>
        protected internal const string ApiSource = "API";
        /// <summary>
        /// DateTime最小值的字符串表示。
        /// </summary>
        protected internal const string MinDateTime = "1900-01-01T00:00:00";
        /// <summary>
        /// DateTime最大值的字符串表示。
        /// </summary>
        protected internal const string MaxDateTime = "9999-12-31T23:59:59";
        /// <summary>
        /// 空字符串。
        /// </summary>
        protected internal const string EmptyString = "";
        /// <summary>
        /// 缺失必填项或其值非法。
        /// </summary>
        protected internal const string FieldMissingOrInvalidValue = "The current field is missing or its value is invalid.";
        /// <summary>
        /// 值超域。
        /// </summary>
        protected internal const string ValueOutOfRange = "The value of the current field is out of range.";
        /// <summary>
        /// 长度超域。
        /// </summary>
        protected internal const string LengthOutOfRange = "The length of the current field is out of range.";
        /// <summary>
        /// 值非法。
        /// </summary>
        protected internal const string InvalidFieldValue = "The value of the current field is invalid.";
        /// <summary>
        /// Json净荷属性排序索引。
        /// </summary>
        protected internal const int JsonPropOrder_First = -9999;
        /// <summary>
        /// Json净荷属性排序索引。
        /// </summary>
        protected internal const int JsonPropOrder_Second = -9998;
        /// <summary>
        /// Json净荷属性排序索引。
        /// </summary>
        protected internal const int JsonPropOrder_Third = -9997;
        /// <summary>
        /// Json净荷属性排序索引。
        /// </summary>
        protected internal const int JsonPropOrder_Fourth = -9996;
        /// <summary>
        /// Json净荷属性排序索引。
        /// </summary>
        protected internal const int JsonPropOrder_Fifth = -9995;
        /// <summary>
        /// Json净荷属性排序索引。
        /// </summary>
        protected internal const int JsonPropOrder_Default = -1;
        /// <summary>
        /// Json净荷属性排序索引。
        /// </summary>
        protected internal const int JsonPropOrder_FifthToLast = 9995;
        /// <summary>
        /// Json净荷属性排序索引。
        /// </summary>
        protected internal const int JsonPropOrder_FourthToLast = 9996;
        /// <summary>
        /// Json净荷属性排序索引。
        /// </summary>
        protected internal const int JsonPropOrder_ThirdToLast = 9997;
        /// <summary>
        /// Json净荷属性排序索引。
        /// </summary>
        protected internal const int JsonPropOrder_SecondToLast = 9998;
        /// <summary>
        /// Json净荷属性排序索引。
        /// </summary>
        protected internal const int JsonPropOrder_Last = 9999;
        /// <summary>
        /// 每次最大可操作数（像批增、批改等）。
        /// </summary>
        protected internal const int MaxItemCount = 5000;
        /// <summary>
        /// The constants here are compile-time so attribute arguments across the models can use
        /// them. Json.NET writes properties in ascending Order and treats a property with no Order
        /// as -1, matching JsonPropOrder_Default. Negative values therefore come before unordered
        /// properties and positive values after them. Properties sharing one Order value have no
        /// guaranteed order among themselves. DateTimeMinValue and MinDateTime both stand for the
        /// same instant, 1900-01-01 00:00:00, so change them together. MaxItemCount also sets the
        /// page_size ceiling in PostData1.
        /// </summary>
        public EntityBase() : base()
        {
        }
        /// <summary>
        /// DateTime最小值。
        /// </summary>
        protected internal static readonly DateTime DateTimeMinValue = new DateTime(1900, 1, 1);
    }
}
