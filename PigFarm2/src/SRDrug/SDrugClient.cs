using System.Diagnostics;
using System.Data;
using System.Net.Security;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
namespace PigFarm2.SRDrug
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class SDrugClient : System.ServiceModel.ClientBase<ISDrug>, ISDrug
    {
        
        public SDrugClient()
        {
        }
        
        public SDrugClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public SDrugClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public SDrugClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public SDrugClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public int GetPageCount(string CorpID, string WhereStr, int PageSize)
        {
            return base.Channel.GetPageCount(CorpID, WhereStr, PageSize);
        }
        
        public int GetRecordCount(string CorpID, string WhereStr)
        {
            return base.Channel.GetRecordCount(CorpID, WhereStr);
        }
        
        public System.Data.DataSet getDrugTable(string CorpID, string WhereStr, int PageSize, int PageNo)
        {
            return base.Channel.getDrugTable(CorpID, WhereStr, PageSize, PageNo);
        }
        
        public Drug GetDrug(string CorpID, int ID)
        {
            return base.Channel.GetDrug(CorpID, ID);
        }
        
        public int Delete(string CorpID, string WhereStr)
        {
            return base.Channel.Delete(CorpID, WhereStr);
        }
        
        public int Update(int UserID, int ID, string CorpID, string DraneraCodu_DrugClass, string DrugName, string UnitName)
        {
            return base.Channel.Update(UserID, ID, CorpID, DraneraCodu_DrugClass, DrugName, UnitName);
        }
        
        public int Insert(int UserID, string CorpID, string DraneraCodu_DrugClass, string DrugName, string UnitName)
        {
            return base.Channel.Insert(UserID, CorpID, DraneraCodu_DrugClass, DrugName, UnitName);
        }
        
        public int GetNewID(string CorpID)
        {
            return base.Channel.GetNewID(CorpID);
        }

        public decimal GetPrice(string CorpID, int DeptID, int DrugID)
        {
            return base.Channel.GetPrice(CorpID, DeptID, DrugID);
        }
    }
}
