/*
 * Declares the WCF contract for PerformanceScale records per department: ID lookup, counting and
 * paged listing by a Hashtable query, single and batch insert, update and delete, and lookups by
 * standard or scheme. GetRecordCount and GetList take the same Hashtable, so a pager sends one
 * query to both to get the total and one page.
 */
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel;
using PigService.Performance.Entity;
using PigService.Common;
namespace PigService.Performance.Interface
{
    #region IPerformanceScale
    [ServiceContractAttribute]
    public interface ISPerformanceScale
    {
        [OperationContract]
        int GetMaxID(int DeptID_);

        [OperationContract]
        int GetRecordCount(Hashtable HashQuery_);

        [OperationContract]
        IList<PerformanceScale> GetList(Hashtable HashQuery_, IList<string> ListOrder_, int PageSize_, int PageNo_);

        /// <summary>
        /// Takes the whole PerformanceStandard entity, which is serialized into the request, not
        /// just its ID.
        /// </summary>
        [OperationContract]
        IList<PerformanceScale> GetScaleByStandard(int DeptID_, PerformanceStandard Standard_);

        [OperationContract]
        PerformanceScale GetOne(int DeptID_, int ID_);

        [OperationContract]
        bool Delete(string IDListStr_);

        [OperationContract]
        bool Update(PerformanceScale PerformanceScale_);

        [OperationContract]
        bool UpdateList(IList<PerformanceScale> ListScale_);

        [OperationContract]
        int Insert(PerformanceScale PerformanceScale_);

        [OperationContract]
        int InsertList(IList<PerformanceScale> ListScale_);

        [OperationContract]
        IList<PerformanceScheme> GetSchemeByScale(int DeptID_);
    }
    #endregion
}
