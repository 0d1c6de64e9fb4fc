/*
 * Declares the WCF service contract for pig-farm performance reports: breeding and weaning
 * figures, staff results, cost totals per pig group, sow and sty, and group farrowing and
 * headcount-change lists. Every operation in the breeding region takes a department ID and a begin
 * and end date, and returns one int count or one decimal figure, so a report page makes one call
 * per figure. Cost queries come in plain, filtered (Extend) and paged forms. The paged forms take
 * pageSize_, pageIndex_ and sortStr_ on top of the same filters as their unpaged counterparts. The
 * group and sow detail operations are keyed by a group number or an ear number string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel;
using PigService.Performance.Entity;
using PigService.Common;
namespace PigService.Performance.Interface
{
    #region ISReport
    /// <summary>
    /// ServiceContractAttribute is set with no Name or Namespace, so the contract name is the
    /// interface name in WCF's default namespace. Each [OperationContract] method name and
    /// parameter name becomes a message name on the wire, so renaming a method or a parameter here
    /// breaks clients built against the current contract. WCF needs operation names to be unique
    /// within one contract, so filtered and paged variants must keep distinct names such as Extend
    /// and ByPage; a new overload would need its own OperationContract Name. Every entity type in
    /// these signatures, such as PigGroupCost or PageDataList&lt;T&gt;, must be serializable by the
    /// contract's serializer for a call to succeed.
    /// </summary>
    [ServiceContractAttribute]
    public interface ISPerformanceReport
    {
        #region 种猪转移报表

        /// <summary>
        /// 同期组人员统计
        /// </summary>
        [OperationContract]
        IList<StaffResult> TotalStaffResult(Hashtable HashQuery_, IList<string> ListOrder_);
        #endregion
        #region 繁殖报表
        /// <summary>
        /// 入库合格母猪头数(断奶转配种+后备转配种)
        /// </summary>
        [OperationContract]
        int TotalBreederCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        /// <summary>
        /// 配种头数(按次统计配种)
        /// </summary>
        [OperationContract]
        int TotalMatingCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);


        /// <summary>
        /// 经产母猪配种头数
        /// </summary>
        [OperationContract]
        int TotalMatingOldCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);
        /// <summary>
        /// 配种分娩头数(统计配种母猪有效分娩过的头数)
        /// </summary>
        [OperationContract]
        int TotalMatingAndBirthCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        /// <summary>
        /// 配怀率(分娩母猪 条件：分娩后未空怀/ 配种母猪)
        /// </summary>
        [OperationContract]
        decimal TotalMatingAndBirthRate(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        /// <summary>
        /// 断奶到配种间隔(平均天数)
        /// </summary>
        [OperationContract]
        decimal TotalWeanToMatingDays(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);


        /// <summary>
        /// 配种1天(以断奶到配种间隔天数&lt;=10,且分娩率为本月有效分娩数除以本月使用了孕期表的总数)
        /// </summary>
        [OperationContract]
        int TotalWeanToMatingRate(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        /// <summary>
        /// 分娩头数
        /// </summary>
        [OperationContract]
        int TotalBirthCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        /// <summary>
        /// 分娩窝均(出生头数 / 窝数)
        /// </summary>
        [OperationContract]
        decimal TotalBirthAvgCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        /// <summary>
        /// 活仔数(初生窝重并且成活大于0)
        /// </summary>
        [OperationContract]
        int TotalLiveCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        /// <summary>
        /// 窝均活仔数(活仔数 / 窝数)
        /// </summary>
        [OperationContract]
        decimal TotalLiveAvgCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        /// <summary>
        /// 死胎和木乃伊率(((死胎数 + 木乃伊数) / 出生数) * 100 %)
        /// </summary>
        [OperationContract]
        decimal TotalBirthLostRate(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        /// <summary>
        /// 活仔重数
        /// </summary>
        [OperationContract]
        int TotalLiveWeightCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        /// <summary>
        /// 仔猪平均个体重(窝重 / 活仔数)
        /// </summary>
        [OperationContract]
        int TotalLiveWeightAvgCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        /// <summary>
        /// 断奶仔猪头数(窝头数 - 寄出 + 寄入)
        /// </summary>
        [OperationContract]
        int TotalWeanCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        /// <summary>
        /// 窝断奶仔猪头数
        /// </summary>
        [OperationContract]
        int TotalWeanLiveCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        /// <summary>
        /// 窝均断奶仔猪头数(断奶仔猪 / 窝数)
        /// </summary>
        [OperationContract]
        decimal TotalWeanAvgCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        /// <summary>
        /// 平均断奶1天(断奶天数相加 / 断奶窝数)
        /// </summary>
        [OperationContract]
        decimal TotalWeanAvgDays(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        /// <summary>
        /// 断奶重
        /// </summary>
        [OperationContract]
        int TotalWeanWeightCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        /// <summary>
        /// 平均断奶体重(断奶重 / 断奶头数)
        /// </summary>
        [OperationContract]
        decimal TotalWeanWeightAvgCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        /// <summary>
        /// 死亡数
        /// </summary>
        [OperationContract]
        int TotalWeanDeadCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        /// <summary>
        /// 断奶存活率((断奶成活数 / (断奶成活数 + 死亡数)) * 100 %)
        /// </summary>
        [OperationContract]
        decimal TotalWeanLiveRate(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        /// <summary>
        /// 产床成活率 条件：母猪 断奶孤儿栏调出（7010、8010）
        /// </summary>
        [OperationContract]
        decimal TotalBirthBreeder(int deptID_, DateTime dateBegin_, DateTime dateEnd_);

        /// <summary>
        /// 保育成活率 条件：断奶产床调出（7010）
        /// </summary>
        [OperationContract]
        decimal TotalNursingLiveRate(int deptID_, DateTime dateBegin_, DateTime dateEnd_);

        /// <summary>
        /// 育肥成活率 条件：保育调出（5010）
        /// </summary>
        [OperationContract]
        decimal TotalFatLiveRate(int deptID_, DateTime dateBegin_, DateTime dateEnd_);

        #endregion

        #region 全场总成本统计

        #region 场区
        /// <summary>
        /// 场区集合
        /// </summary>
        [OperationContract]
        IList<PigFarm> GetPigFarm(int DeptID_, int UserID_);
        #endregion

        #region 猪群
        /// <summary>
        /// 猪群总成本统计
        /// </summary>
        [OperationContract]
        IList<PigGroupCost> TotalPigGroupCost(int DeptID_, DateTime BeginTime_, DateTime EndTime_);
        /// <summary>
        /// 猪群按照条件查询总成本统计
        /// </summary>
        [OperationContract]
        IList<PigGroupCost> TotalPigGroupCostExtend(int DeptID_, DateTime BeginTime_, DateTime EndTime_, string groupNumber_, string styNumber_);
        /// <summary>
        /// 猪群按照条件查询总成本统计分页查询
        /// </summary>
        [OperationContract]
        PageDataList<PigGroupCost> TotalPigGroupCostByPage(int DeptID_, DateTime BeginTime_, DateTime EndTime_, string groupNumber_, string styNumber_, int pageSize_, int pageIndex_, string sortStr_);

        /// <summary>
        /// 消耗成本
        /// </summary>
        [OperationContract]
        IList<PigGroupConsumableCostDetail> GetPigGroupConsumableCostDetial(int DeptID_, string GroupNumber_, DateTime BeginTime_, DateTime EndTime_);
        /// <summary>
        /// 消耗成本分页
        /// </summary>
        [OperationContract]
        PageDataList<PigGroupConsumableCostDetail> GetPigGroupConsumableCostDetialByPage(int DeptID_, string GroupNumber_, DateTime BeginTime_, DateTime EndTime_, int pageSize_, int pageIndex_, string sortStr_);

        /// <summary>
        /// 变动成本
        /// </summary>
        [OperationContract]
        IList<PigGroupChangeCostDetail> GetPigGroupChangeCostDetial(int DeptID_, string GroupNumber_, DateTime BeginTime_, DateTime EndTime_);
        /// <summary>
        /// 变动成本分页
        /// </summary>
        [OperationContract]
        PageDataList<PigGroupChangeCostDetail> GetPigGroupChangeCostDetialByPage(int DeptID_, string GroupNumber_, DateTime BeginTime_, DateTime EndTime_, int pageSize_, int pageIndex_, string sortStr_);

        /// <summary>
        /// 转入转出成本
        /// </summary>
        [OperationContract]
        IList<PigGroupMoveCostDetail> GetPigGroupMoveCostDetial(int DeptID_, string GroupNumber_, DateTime BeginTime_, DateTime EndTime_);
        /// <summary>
        /// 转入转出分页
        /// </summary>
        [OperationContract]
        PageDataList<PigGroupMoveCostDetail> GetPigGroupMoveCostDetialByPage(int DeptID_, string GroupNumber_, DateTime BeginTime_, DateTime EndTime_, int pageSize_, int pageIndex_, string sortStr_);
        #endregion

        #region 母猪
        /// <summary>
        /// 种母猪总成本统计
        /// </summary>
        [OperationContract]
        IList<BreederCost> TotalBreederCost(int DeptID_, DateTime BeginTime_, DateTime EndTime_);
        /// <summary>
        /// 母猪按照条件查询总成本统计
        /// </summary>
        [OperationContract]
        IList<BreederCost> TotalBreederCostExtend(int DeptID_, DateTime BeginTime_, DateTime EndTime_, string earNumber_, string styNumber_);
        /// <summary>
        /// 母猪按照条件查询总成本统计分页查询
        /// </summary>
        [OperationContract]
        PageDataList<BreederCost> TotalBreederCostByPage(int DeptID_, DateTime BeginTime_, DateTime EndTime_, string earNumber_, string styNumber_, int pageSize_, int pageIndex_, string sortStr_);

        /// <summary>
        /// 耳号成本明细
        /// </summary>
        [OperationContract]
        IList<BreederCostDetail> GetBreederCostDetail(int DeptID_, string EarNumber_, DateTime BeginTime_, DateTime EndTime_);
        /// <summary>
        /// 耳号成本明细分页
        /// </summary>
        [OperationContract]
        PageDataList<BreederCostDetail> GetBreederCostDetailByPage(int DeptID_, string EarNumber_, DateTime BeginTime_, DateTime EndTime_, int PageSize_, int PageIndex_, string SortStr_);
        #endregion
        #endregion

        #region 全场分娩统计
        /// <summary>
        /// 猪群分娩统计
        /// </summary>
        [OperationContract]
        IList<GroupMoveSty> GetPigGroupMoveSty(int DeptID_, string GroupNumber_, DateTime? BeginTime_, DateTime? EndTime_);
        #endregion
        #region 断奶成活率统计
        /// <summary>
        /// Returns GroupCountChange entries under the weaning survival region. As in
        /// GetPigGroupMoveSty, the begin and end times are nullable, unlike in the other report
        /// operations, so a client may send no date at all, and the implementing service decides
        /// what a missing bound means. GroupNumber_ is a plain string, so an empty or null group
        /// number reaches the service as sent.
        /// </summary>
        [OperationContract]
        IList<GroupCountChange> GetGroupCountChangeList(int deptID_, string GroupNumber_, DateTime? BeginTime_, DateTime? EndTime_);
        #endregion

        #region 全场成本汇总统计(母猪场)
        /// <summary>
        /// 耳号成本汇总统计
        /// </summary>
        /// <param name="deptID_">场区ID</param>
        /// <param name="beginTime_">开始时间</param>
        /// <param name="endTime_">结束时间</param>
        /// <param name="sortStr_">排序字段</param>
        [OperationContract]
        PageListObject<PigStyCost> TotalPigStyCost(int deptID_, DateTime beginTime_, DateTime endTime_, string styNumber_, int pageSize_, int pageIndex_, string sortStr_);

        /// <summary>
        /// 耳号头数变化统计
        /// </summary>
        [OperationContract]
        IList<PigStyAmountChange> GetPigStyAmountChange(int deptID_, DateTime beginTime_, DateTime endTime_, string styNumber_);

        /// <summary>
        /// 耳号明细
        /// </summary>
        [OperationContract]
        PageListObject<PigStyCostDetail> GetPigStyCostDetailByPage(int deptID_, int styID_, string styNumber_, DateTime beginTime_, DateTime endTime_, int pageSize_, int pageIndex_, string sortStr_);
        #endregion
    }
    #endregion
}
