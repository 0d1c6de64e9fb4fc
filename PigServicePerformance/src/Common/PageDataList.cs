using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PigService.Common
{
    /// <summary>
    /// 分页结果 (same members as PageListObject&lt;T&gt;)
    /// </summary>
    [DataContract]
    public class PageDataList<T>
    {
        /// <summary>
        /// 结果数量
        /// </summary>
        [DataMember]
        public int RecordCount { get; set; }

        /// <summary>
        /// 分页数量
        /// </summary>
        [DataMember]
        public int PageCount { get; set; }

        /// <summary>
        /// 结果列表
        /// </summary>
        [DataMember]
        public IList<T> ObjectList { get; set; }
    }
}
