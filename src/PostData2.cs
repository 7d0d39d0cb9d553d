/*
 * Extends the paging request with a list of value-type identifiers, a list of external string
 * identifiers and an intersects flag; per its own comment, true asks for the intersection of the
 * two lists and false for their union.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace CalsaBex.Models
{
    /// <summary>
    /// Post数据卡2（分页）。
    /// </summary>
    public class PostData2<T> : PostData1 where T : struct
    {
        /// <summary>
        /// 标识列表。
        /// </summary>
        [Required(ErrorMessage = EntityBase.FieldMissingOrInvalidValue)]
        [JsonProperty(Order = EntityBase.JsonPropOrder_First)]
        public ICollection<T> search_ids { get; set; }

        /// <summary>
        /// 外部系统标识列表
        /// </summary>
        [JsonProperty(Order = EntityBase.JsonPropOrder_First)]
        public ICollection<string> external_ids { get; set; }

        /// <summary>
        /// 布尔值。（表头）当为非空时，true, 取search_ids和external_ids的交集，false, 取search_ids和external_ids的并集。
        /// </summary>
        [Required(ErrorMessage = EntityBase.FieldMissingOrInvalidValue)]
        [JsonProperty(Order = EntityBase.JsonPropOrder_First)]
        public bool intersects { get; set; }

        public PostData2() : base()
        {
        }
        /// <summary>
        /// Uses false for includeDetails.
        /// </summary>
        public PostData2(int pageNumber, int pageSize) : this(pageNumber, pageSize, false)
        {
        }
        /// <summary>
        /// Forwards to the three-argument PostData1 constructor; search_ids and external_ids stay
        /// null until assigned.
        /// </summary>
        public PostData2(int pageNumber, int pageSize, bool includeDetails) : base(pageNumber, pageSize, includeDetails)
        {
        }
    }
}
