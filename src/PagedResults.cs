/*
 * Carries one page of query results plus the paging fields inherited from PostData1, and
 * PagedResults1 adds an extra payload object on top. Each PInit overload first delegates to the
 * base class's PInit and then fills its own fields, so one call builds the whole object and
 * returns this. The counts total_count and total_pages are stored as passed in and are not derived
 * from the list.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace CalsaBex.Models
{
    /// <summary>
    /// 分页数据(支持差量读取)。
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class PagedResults<T> : PostData1
    {
        /// <summary>
        /// 差量读取(读取创建、修改、删除时间在当前页码和每页最大条目内的数据)。
        /// </summary>
        [Required(ErrorMessage = EntityBase.FieldMissingOrInvalidValue)]
        public bool differenced { get; set; }
        /// <summary>
        /// 总条数。
        /// </summary>
        [Required(ErrorMessage = EntityBase.FieldMissingOrInvalidValue)]
        [Range(0, int.MaxValue, ErrorMessage = EntityBase.ValueOutOfRange)]
        public int total_count { get; set; }
        /// <summary>
        /// 总页数。
        /// </summary>
        [Required(ErrorMessage = EntityBase.FieldMissingOrInvalidValue)]
        [Range(0, int.MaxValue, ErrorMessage = EntityBase.ValueOutOfRange)]
        public int total_pages { get; set; }
        /// <summary>
        /// 数据集合。
        /// </summary>
        [Required(ErrorMessage = EntityBase.FieldMissingOrInvalidValue)]
        public List<T> results { get; set; }
        
        public PagedResults() : base()
        {
        }
        /// <summary>
        /// Fills page number, page size and include_details through the inherited three-argument
        /// PInit, then this level's fields, and returns this so callers can chain.
        /// </summary>
        public PagedResults<T> PInit(int pageNumber, int pageSize, bool differenced, IQueryable<T> results, int totalCount, int totalPages, bool includeDetails)
        {
            PInit(pageNumber, pageSize, includeDetails);
            this.differenced = differenced;
            // ToList enumerates the query here, so it runs now and the page keeps a snapshot of
            // the rows.
            this.results = results.ToList();
            total_count = totalCount;
            total_pages = totalPages;
            return this;
        }
        /// <summary>
        /// Same as calling the parameterless constructor and then PInit with these arguments.
        /// </summary>
        public PagedResults(int pageNumber, int pageSize, bool differenced, IQueryable<T> results, int totalCount, int totalPages, bool includeDetails) : this()
        {
            PInit(pageNumber, pageSize, differenced, results, totalCount, totalPages, includeDetails);
        }
    }
    /// <summary>
    /// 带扩展数据的分页数据(支持差量读取)。
    /// </summary>
    public class PagedResults1<TItem, TExtend> : PagedResults<TItem>
    {
        /// <summary>
        /// 扩展数据。
        /// </summary>
        [Required(ErrorMessage = EntityBase.FieldMissingOrInvalidValue)]
        [JsonProperty(Order = EntityBase.JsonPropOrder_First)]
        public TExtend extender { get; set; }
        
        public PagedResults1() : base()
        {
        }
        /// <summary>
        /// Runs the base seven-argument PInit, then sets extender through the single-argument
        /// overload, whose return type keeps PagedResults1 for chaining.
        /// </summary>
        public PagedResults1<TItem, TExtend> PInit(int pageNumber, int pageSize, bool differenced, IQueryable<TItem> results, int totalCount, int totalPages, bool includeDetails, TExtend extendData)
        {
            PInit(pageNumber, pageSize, differenced, results, totalCount, totalPages, includeDetails);
            return PInit(extendData);
        }
        public PagedResults1<TItem, TExtend> PInit(TExtend extendData)
        {
            extender = extendData;
            return this;
        }
    }
}
