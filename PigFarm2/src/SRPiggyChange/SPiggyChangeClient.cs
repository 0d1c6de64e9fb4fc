using System;
using CommonClass;
using System.ServiceModel.Channels;
using System.ServiceModel;
using PigFarm2.SRPiggyChange;


namespace PigFarm2.SRPiggyChange
{

    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    public class SPiggyChangeClient : ClientBase<ISPiggyChange>, ISPiggyChange
    {

        public SPiggyChangeClient()
        {
        }

        public SPiggyChangeClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public SPiggyChangeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public SPiggyChangeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public SPiggyChangeClient(Binding binding, EndpointAddress remoteAddress) : 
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

        public System.Data.DataSet getPiggyChangeTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return base.Channel.getPiggyChangeTable(CorpID, DeptID, WhereStr, PageSize, PageNo);
        }

        public PiggyChange GetPiggyChange(string CorpID, int DeptID, int ID)
        {
            return base.Channel.GetPiggyChange(CorpID, DeptID, ID);
        }

        public int Delete(string CorpID, int DeptID, string WhereStr)
        {
            return base.Channel.Delete(CorpID, DeptID, WhereStr);
        }

        public string Updates(int UserID, int ID, string CorpID, int DeptID, int PigStyID, System.Nullable<System.DateTime> ChangeTime, int ChangeTypeID, string ChangeReason, string SowEarNumber, string EarNumber, int Amount, decimal Weight, decimal Price, int DraneraID_Company_CompanyName, string DraneraCodd_PriceType, string Remark)
        {
            return base.Channel.Updates(UserID, ID, CorpID, DeptID, PigStyID, ChangeTime, ChangeTypeID, ChangeReason, SowEarNumber, EarNumber, Amount, Weight, Price, DraneraID_Company_CompanyName, DraneraCodd_PriceType, Remark);
        }

        public int Update(int UserID, int ID, string CorpID, int DeptID, int PigStyID, System.Nullable<System.DateTime> ChangeTime, int ChangeTypeID, string ChangeReason, string SowEarNumber, string EarNumber, int Amount, decimal Weight, decimal Price, int DraneraID_Company_CompanyName, string DraneraCodd_PriceType, string Remark)
        {
            return base.Channel.Update(UserID, ID, CorpID, DeptID, PigStyID, ChangeTime, ChangeTypeID, ChangeReason, SowEarNumber, EarNumber, Amount, Weight, Price, DraneraID_Company_CompanyName, DraneraCodd_PriceType, Remark);
        }

        public string Inserts(int UserID, string CorpID, int DeptID, int PigStyID, System.Nullable<System.DateTime> ChangeTime, int ChangeTypeID, string ChangeReason, string SowEarNumber, string EarNumber, int Amount, decimal Weight, decimal Price, int DraneraID_Company_CompanyName, string DraneraCodd_PriceType, string Remark)
        {
            return base.Channel.Inserts(UserID, CorpID, DeptID, PigStyID, ChangeTime, ChangeTypeID, ChangeReason, SowEarNumber, EarNumber, Amount, Weight, Price, DraneraID_Company_CompanyName, DraneraCodd_PriceType, Remark);
        }

        public int Insert(int UserID, string CorpID, int DeptID, int PigStyID, System.Nullable<System.DateTime> ChangeTime, int ChangeTypeID, string ChangeReason, string SowEarNumber, string EarNumber, int Amount, decimal Weight, decimal Price, int DraneraID_Company_CompanyName, string DraneraCodd_PriceType, string Remark)
        {
            return base.Channel.Insert(UserID, CorpID, DeptID, PigStyID, ChangeTime, ChangeTypeID, ChangeReason, SowEarNumber, EarNumber, Amount, Weight, Price, DraneraID_Company_CompanyName, DraneraCodd_PriceType, Remark);
        }

        public int GetNewID(string CorpID)
        {
            return base.Channel.GetNewID(CorpID);
        }
    }
}
