/*
 * Carries one page of results of any element type T, with a record count and a page count, for
 * data contract serialization. It stores values only: RecordCount, PageCount and ObjectList.Count
 * are never checked against each other or kept in step.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PigService.Performance.Entity
{
    /// <summary>
    /// 返回对象分页
    /// </summary>
    [DataContract]
    public class PageListObject<T>
    {
        /// <summary>
        /// 结果数量
        /// </summary>
        int recordCount;

        /// <summary>
        /// 分页数量
        /// </summary>
        int pageCount;

        /// <summary>
        /// 结果列表
        /// </summary>
        IList<T> objectList;


        /// <summary>
        /// 结果数量
        /// </summary>
        [DataMember]
        public int RecordCount
        {
            // RecordCount starts at 0 and nothing stops a negative value being set.
            get { return this.recordCount; }
            set { this.recordCount = value; }
        }

        /// <summary>
        /// 分页数量
        /// </summary>
        [DataMember]
        public int PageCount
        {
            get { return this.pageCount; }
            set { this.pageCount = value; }
        }

        /// <summary>
        /// 结果列表
        /// </summary>
        [DataMember]
        public IList<T> ObjectList
        {
            // ObjectList is null until a caller assigns it, so readers should not assume an empty
            // list.
            get { return this.objectList; }
            set { this.objectList = value; }
        }
    }
}
