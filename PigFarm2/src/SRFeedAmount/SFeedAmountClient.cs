using System;
using CommonClass;
using System.ServiceModel.Channels;
using System.ServiceModel;
using PigFarm2.SRFeedAmount;

namespace PigFarm2.SRFeedAmount
{

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
    public class SFeedAmountClient : ClientBase<ISFeedAmount>, ISFeedAmount
    {

        public SFeedAmountClient()
        {
        }

        public SFeedAmountClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public SFeedAmountClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public SFeedAmountClient(string endpointConfigurationName, EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public SFeedAmountClient(Binding binding, EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

        public bool Exist(string CorpID, int DeptID, string WhereStr)
        {
            return base.Channel.Exist(CorpID, DeptID, WhereStr);
        }

        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize)
        {
            return base.Channel.GetPageCount(CorpID, DeptID, WhereStr, PageSize);
        }

        public int GetRecordCount(string CorpID, int DeptID, string WhereStr)
        {
            return base.Channel.GetRecordCount(CorpID, DeptID, WhereStr);
        }

        public System.Data.DataSet getFeedAmountTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return base.Channel.getFeedAmountTable(CorpID, DeptID, WhereStr, PageSize, PageNo);
        }

        public FeedAmount GetFeedAmount(string CorpID, int DeptID, int ID)
        {
            return base.Channel.GetFeedAmount(CorpID, DeptID, ID);
        }

        public int Delete(string CorpID, int DeptID, string WhereStr)
        {
            return base.Channel.Delete(CorpID, DeptID, WhereStr);
        }

        public string Updates(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> InventoryDate, int DraneraID_Feed_FeedName, decimal Amount, decimal RealAmount)
        {
            return base.Channel.Updates(UserID, ID, CorpID, DeptID, InventoryDate, DraneraID_Feed_FeedName, Amount, RealAmount);
        }

        public int Update(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> InventoryDate, int DraneraID_Feed_FeedName, decimal Amount, decimal RealAmount)
        {
            return base.Channel.Update(UserID, ID, CorpID, DeptID, InventoryDate, DraneraID_Feed_FeedName, Amount, RealAmount);
        }

        public string Inserts(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> InventoryDate, int DraneraID_Feed_FeedName, decimal Amount, decimal RealAmount)
        {
            return base.Channel.Inserts(UserID, CorpID, DeptID, InventoryDate, DraneraID_Feed_FeedName, Amount, RealAmount);
        }

        public int Insert(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> InventoryDate, int DraneraID_Feed_FeedName, decimal Amount, decimal RealAmount)
        {
            return base.Channel.Insert(UserID, CorpID, DeptID, InventoryDate, DraneraID_Feed_FeedName, Amount, RealAmount);
        }

        public int GetNewID(string CorpID)
        {
            return base.Channel.GetNewID(CorpID);
        }
    }
}
