/*
 * Declares the WCF contract for PerformanceStandard records per department, with the same ID,
 * count, paged list, insert, update and delete operations as the scale and staff contracts, plus
 * PerformanceScheme reads. Lookups chain from scheme to standard: GetStandardByScheme takes a
 * scheme, while the scale and staff contracts take a standard.
 */
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel;
using PigService.Performance.Entity;
using PigService.Common;
namespace PigService.Performance.Interface
{
    #region IPerformanceStandard
    [ServiceContractAttribute]
    public interface ISPerformanceStandard
    {
        [OperationContract]
        int GetMaxID(int DeptID_);

        [OperationContract]
        int GetRecordCount(Hashtable HashQuery_);

        [OperationContract]
        IList<PerformanceStandard> GetList(Hashtable HashQuery_, IList<string> ListOrder_, int PageSize_, int PageNo_);

        /// <summary>
        /// Takes a full PerformanceScheme, the same entity type that GetSchemeList and GetSchemeOne
        /// return, so a client can pass a fetched scheme straight back in.
        /// </summary>
        [OperationContract]
        IList<PerformanceStandard> GetStandardByScheme(int DeptID_, PerformanceScheme Scheme_);

        [OperationContract]
        PerformanceStandard GetOne(int DeptID_, int ID_);

        [OperationContract]
        bool Delete(string IDListStr_);

        [OperationContract]
        bool Update(PerformanceStandard PerformanceStandard_);

        [OperationContract]
        bool UpdateList(IList<PerformanceStandard> ListStandard_);

        [OperationContract]
        int Insert(PerformanceStandard PerformanceStandard_);

        [OperationContract]
        int InsertList(IList<PerformanceStandard> ListStandard_);

        [OperationContract]
        IList<PerformanceScheme> GetSchemeList(int DeptID_);

        [OperationContract]
        IList<PerformanceScheme> GetSchemeByDistinctStandard(int DeptID_);

        [OperationContract]
        PerformanceScheme GetSchemeOne(int DeptID_, int ID_);
    }
    #endregion
}
