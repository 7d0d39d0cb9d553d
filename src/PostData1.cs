/*
 * Adds paging fields to PostData: page_number and page_size default to 1 and 20, are serialized
 * ahead of other properties and are checked by Range attributes, while PGetPageNumber and
 * PGetPageSize clamp them into range instead of rejecting them.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace CalsaBex.Models
{
    /// <summary>
    /// Post数据卡1（分页）。
    /// </summary>
    public class PostData1 : PostData
    {
        /// <summary>
        /// 缺省页码，默认为1。
        /// </summary>
        protected internal const int DefaultPageNumber = 1;
        /// <summary>
        /// 缺省每页最大条目，默认为20。
        /// </summary>
        protected internal const int DefaultPageSize = 20;
        /// <summary>
        /// 最小的页码。
        /// </summary>
        private const int MinPageNumber = 1;
        /// <summary>
        /// 最小的每页最大条目。
        /// </summary>
        private const int MinPageSize = 0;
        /// <summary>
        /// 最大的每页最大条目。
        /// </summary>
        private const int MaxPageSize = EntityBase.MaxItemCount;

        /// <summary>
        /// page_number合法值示例：输出不小于1的页码，小于1时取1。
        /// </summary>
        /// <returns></returns>
        protected internal int? PGetPageNumber()
        {
            // Clamps only from below: a page_number of 0 or -3 yields 1, and 7 stays 7.
            return page_number < MinPageNumber ? MinPageNumber : page_number;
        }

        /// <summary>
        /// 页码
        /// </summary>
        [Required(ErrorMessage = EntityBase.FieldMissingOrInvalidValue)]
        [Range(MinPageNumber, int.MaxValue, ErrorMessage = EntityBase.ValueOutOfRange)]
        [JsonProperty(Order = EntityBase.JsonPropOrder_First)]
        public int page_number { get; set; } = DefaultPageNumber;
        /// <summary>
        /// 每页最大条目
        /// </summary>
        [Required(ErrorMessage = EntityBase.FieldMissingOrInvalidValue)]
        [Range(MinPageSize, MaxPageSize, ErrorMessage = EntityBase.ValueOutOfRange)]
        [JsonProperty(Order = EntityBase.JsonPropOrder_First)]
        public int page_size { get; set; } = DefaultPageSize;

        /// <summary>
        /// Sets include_details through PostData.PInit first, then the two paging fields, and
        /// returns this; PagedResults reuses this overload.
        /// </summary>
        public PostData1 PInit(int pageNumber, int pageSize, bool includeDetails)
        {
            PInit(includeDetails);
            page_number = pageNumber;
            page_size = pageSize;
            return this;
        }
        public PostData1() : base()
        {
        }
        /// <summary>
        /// Leaves include_details false by forwarding false to the three-argument constructor.
        /// </summary>
        public PostData1(int pageNumber, int pageSize) : this(pageNumber, pageSize, false)
        {
        }
        /// <summary>
        /// Calls the base parameterless constructor first, so timestamp is set before PInit assigns
        /// the paging fields.
        /// </summary>
        public PostData1(int pageNumber, int pageSize, bool includeDetails) : base()
        {
            PInit(pageNumber, pageSize, includeDetails);
        }

        /// <summary>
        /// page_size合法值示例：page_size小于0时取0，page_size大于5000时取5000，page_size在[0, 5000]中时取其自身。
        /// </summary>
        /// <returns></returns>
        protected internal int? PGetPageSize()
        {
            // Clamps to the range 0 to MaxItemCount (5000): -5 becomes 0, 7000 becomes 5000 and 20
            // is returned unchanged, so a page size of 0 passes.
            return page_size < MinPageSize ? MinPageSize : page_size > MaxPageSize ? MaxPageSize : page_size;
        }
    }
}
