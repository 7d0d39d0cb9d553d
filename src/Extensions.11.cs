using Newtonsoft.Json;
using System;
using System.Threading.Tasks;
using System.Web;
using System.Collections.Generic;

namespace CalsaBex.Models
{  
    public static partial class Extensions
    { 

        /// <summary>
        /// 分頁查詢，並將查詢結果中的 extension 物件交給回呼處理
        /// </summary>
        /// <param name="appendQueryString"></param>
        /// <param name="mode"></param>
        /// <param name="fuzzy"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="keyword"></param>
        /// <param name="operation"></param>
        /// <param name="pageNumber"></param>
        /// <param name="appID"></param>
        /// <param name="appKey"></param>
        /// <param name="apiDomain">Web Api網址</param>
        /// <param name="extenderCallback"></param>
        /// <returns>List<TEntity></returns>
         public static async Task<List<TEntity>> PagedQuery<TEntity, TExtend>(
            string appendQueryString, //附加的搜尋字眼
            string mode, // InMode              
            bool fuzzy, //模糊
            DateTime? startDate, // start date                
            DateTime? endDate, // end date             
            string keyword, // keyword
            string operation, // mark for query or update
            int pageNumber ,
            long appID  = CommonUsage.AppID,
            string appKey  = CommonUsage.AppKey,
            string apiDomain = null, 
            Action<TExtend> extenderCallback = null) 
            where TEntity: class
            where TExtend : class

        {
            // Null or blank extra text adds nothing. Otherwise it is prefixed with "&" and goes
            // last, so a caller's parameter that repeats an earlier name follows the built ones.
            appendQueryString = (String.IsNullOrWhiteSpace(appendQueryString)) ? string.Empty : "&" + appendQueryString;  
            // The mode fragment ends with "&" because keyword always follows it in the query
            // string, while fuzzy, date range and the appended text each start with "&". With mode
            // "A" and fuzzy set, this gives
            // "conditionals_combination=Or&by_mode=A&keyword=...&fuzzy=true".
            string _byMode = (String.IsNullOrWhiteSpace(mode)) ? 
                    string.Empty : "by_mode=" + mode+"&";
            string _useFuzzy = (fuzzy) ? "&fuzzy=true" : string.Empty;
            // The date range is added only when both dates are given; a single start or end date
            // is dropped without notice rather than sent as an open range.
            string _byDTF = (startDate.HasValue && endDate.HasValue) ?
                "&" + XBuildDateRangeParams(startDate.Value, endDate.Value) : string.Empty;

            //data for query
            string postData = $"conditionals_combination=Or&{_byMode}keyword={DemoClass.UrlEncode(keyword)}" +
                $"{_useFuzzy}{_byDTF}{appendQueryString}";

            //for query
            PagedResults1<TEntity, TExtend> obj =
                await DemoClass.GetDataItems<TEntity, PostData1, PagedResults1<TEntity, TExtend>>(
                operation, postData, pageNumber, appID, appKey, apiDomain
            );

            //pass TExtend to callback
            if (obj?.extender != null)
            {
                // The callback runs only when the response carries a non-null extender; a missing
                // callback skips it, and the results are still returned either way.
                extenderCallback?.Invoke(obj.extender); 
            }

            //data OK
            return obj?.results?.Count > 0 ? obj.results : null;  
        }




    }

    #region public enums
    /// <summary>
    /// AzureService ErrorCode
    /// </summary>
    public enum ErrorCode
    {
        ///
        /// 無錯誤     
        ///
        None = 0,
        ///
        /// AppId Error or Missing
        ///
        AppIdParamError = 1,

        ///
        /// NonceStrParam Error or Missing
        ///
        NonceStrParamError = 2,
        ///
        /// Sign Error or Missing
        ///
        SignParamError = 3,
        ///
        /// Fail To Sign the XML Body Request Params with ApiKey
        /// Sign(secret appKey) is wrong
        ///
        SignFail = 4,
        ///
        /// Fail To Verfiy The Sign of XML Body Request Params
        ///
        VerifySignatureFail = 5,
        ///
        /// NonceStr (Number string Unique)  of the Request Params cannot be reused to for reules a Hacker can repeat to sent command
        ///
        NonceStrCannotBeReused = 6,
        ///
        /// Service or Api Associated with error
        ///
        AssociatedError = 7,
        ///
        /// Entity(row record) Change saved fail
        ///
        DbUpdateFail = 8,
        ///
        /// Test Sign Result
        ///
        SignTestResult = 9,
        /// <summary>
        /// 伺服器無法處理請求; (語法中出現錯誤)
        /// </summary>
        BadRequest = 400,

        /// <summary>
        /// 伺服器找不到所請求的網頁。
        /// </summary>
        NotFound = 404

    }
    #endregion
}
