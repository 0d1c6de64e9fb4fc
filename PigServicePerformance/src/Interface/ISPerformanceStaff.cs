/*
 * Declares the WCF contract for PerformanceStaff records per department, with the same ID, count,
 * paged list, insert, update and delete operations as the scale contract. Staff can be listed by a
 * staff ID or by a whole PerformanceStandard. It also reads the department's Worker list and
 * worker count.
 */
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel;
using PigService.Performance.Entity;
using PigService.Common;
namespace PigService.Performance.Interface
{
    #region IPerformanceStaff
    [ServiceContractAttribute]
    public interface ISPerformanceStaff
    {
        [OperationContract]
        int GetMaxID(int DeptID_);

        [OperationContract]
        int GetRecordCount(Hashtable HashQuery_);

        [OperationContract]
        IList<PerformanceStaff> GetList(Hashtable HashQuery_, IList<string> ListOrder_, int PageSize_, int PageNo_);

        /// <summary>
        /// Filters by one staff ID within the department. GetStaffByStandard below takes a full
        /// PerformanceStandard entity instead.
        /// </summary>
        [OperationContract]
        IList<PerformanceStaff> GetStaffByStaff(int DeptID_, int StaffID_);

        [OperationContract]
        IList<PerformanceStaff> GetStaffByStandard(int DeptID_, PerformanceStandard Standard_);

        [OperationContract]
        PerformanceStaff GetOne(int DeptID_, int ID_);

        [OperationContract]
        bool Delete(string IDListStr_);

        [OperationContract]
        bool Update(PerformanceStaff Staff_);

        [OperationContract]
        bool UpdateList(IList<PerformanceStaff> ListStaff_);

        [OperationContract]
        int Insert(PerformanceStaff Staff_);

        [OperationContract]
        int InsertList(IList<PerformanceStaff> ListStaff_);


        /// <summary>
        /// Returns only a count, for a department-wide total that does not need the full Worker
        /// list from GetWorkerByDept.
        /// </summary>
        [OperationContract]
        int GetWorkerCountByDept(int DeptID_);

        [OperationContract]
        IList<PigService.Performance.Entity.Worker> GetWorkerByDept(int DeptID_);
    }
    #endregion
}
