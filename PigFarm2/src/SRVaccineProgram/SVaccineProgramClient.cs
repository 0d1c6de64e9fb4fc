using System.Diagnostics;
using System.Data;
using System.Net.Security;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
namespace PigFarm2.SRVaccineProgram
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class SVaccineProgramClient : System.ServiceModel.ClientBase<ISVaccineProgram>, ISVaccineProgram
    {
        
        public SVaccineProgramClient()
        {
        }
        
        public SVaccineProgramClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public SVaccineProgramClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public SVaccineProgramClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public SVaccineProgramClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public System.Data.DataSet getVaccineProgramTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return base.Channel.getVaccineProgramTable(CorpID, DeptID, WhereStr, PageSize, PageNo);
        }
        
        public VaccineProgram GetVaccineProgram(string CorpID, int DeptID, int ID)
        {
            return base.Channel.GetVaccineProgram(CorpID, DeptID, ID);
        }
        
        public int Delete(string CorpID, int DeptID, string WhereStr)
        {
            return base.Channel.Delete(CorpID, DeptID, WhereStr);
        }
        
        public string Updates(int ID, string CorpID, int DeptID, string VaccineProgramName, int DraneraID_Vaccine_VaccineName, int PigTypeID, string DraneraCodd_PromptType, string VaccineBegin, string VaccineEnd, int Dose, string Remark)
        {
            return base.Channel.Updates(ID, CorpID, DeptID, VaccineProgramName, DraneraID_Vaccine_VaccineName, PigTypeID, DraneraCodd_PromptType, VaccineBegin, VaccineEnd, Dose, Remark);
        }
        
        public int Update(int ID, string CorpID, int DeptID, string VaccineProgramName, int DraneraID_Vaccine_VaccineName, int PigTypeID, string DraneraCodd_PromptType, string VaccineBegin, string VaccineEnd, int Dose, string Remark)
        {
            return base.Channel.Update(ID, CorpID, DeptID, VaccineProgramName, DraneraID_Vaccine_VaccineName, PigTypeID, DraneraCodd_PromptType, VaccineBegin, VaccineEnd, Dose, Remark);
        }
        
        public string Inserts(int UserID, string CorpID, int DeptID, string VaccineProgramName, int DraneraID_Vaccine_VaccineName, int PigTypeID, string DraneraCodd_PromptType, string VaccineBegin, string VaccineEnd, int Dose, string Remark)
        {
            return base.Channel.Inserts(UserID, CorpID, DeptID, VaccineProgramName, DraneraID_Vaccine_VaccineName, PigTypeID, DraneraCodd_PromptType, VaccineBegin, VaccineEnd, Dose, Remark);
        }
        
        public int Insert(int UserID, string CorpID, int DeptID, string VaccineProgramName, int DraneraID_Vaccine_VaccineName, int PigTypeID, string DraneraCodd_PromptType, string VaccineBegin, string VaccineEnd, int Dose, string Remark)
        {
            return base.Channel.Insert(UserID, CorpID, DeptID, VaccineProgramName, DraneraID_Vaccine_VaccineName, PigTypeID, DraneraCodd_PromptType, VaccineBegin, VaccineEnd, Dose, Remark);
        }
        
        public int GetNewID(string CorpID)
        {
            return base.Channel.GetNewID(CorpID);
        }
    }
}
