using System;

using System.Xml.Serialization;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.Diagnostics;

using System.Windows.Forms;

namespace PigFarm2.SPig {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SPigClient : System.ServiceModel.ClientBase<PigFarm2.SPig.ISPig>, PigFarm2.SPig.ISPig {
        
        public SPigClient() {
        }
        
        public SPigClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SPigClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SPigClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SPigClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        
        public PigInventory_DB getPigInventory(int DeptID) {
            return base.Channel.getPigInventory(DeptID);
        }

        public Mating_DB getMating(int ID) {
            return base.Channel.getMating(ID);
        }

        public  Birth_DB getBirth(int ID) {
            return base.Channel.getBirth(ID);
        }

        public Wean_DB getWean(int ID) {
            return base.Channel.getWean(ID);
        }

        public bool Save_Mating(Mating_DB item)
        {
            return base.Channel.Save_Mating(item);
        }

        public bool Save_Birth(Birth_DB item)
        {
            return base.Channel.Save_Birth(item);
        }

        public bool Save_Wean(Wean_DB item)
        {
            return base.Channel.Save_Wean(item);
        }

        public bool Del_Mating(int ID)
        {
            return base.Channel.Del_Mating(ID);
        }

        public bool Del_Birth(int ID)
        {
            return base.Channel.Del_Birth(ID);
        }

        public bool Del_Wean(int ID)
        {
            return base.Channel.Del_Wean(ID);
        }

        public DB_Breeder[] getBreeder(int deptID, string earNumbers) {
            return base.Channel.getBreeder(deptID, earNumbers);
        }
        
        public V_Breeder[] getBreeder_v(int deptID, string earNumbers) {
            return base.Channel.getBreeder_v(deptID, earNumbers);
        }
        
        public V_PigLog[] getPigLog(int deptID, string earNumbers) {
            return base.Channel.getPigLog(deptID, earNumbers);
        }
        
        public CmbClass[] getPigCmb(int deptID, string key) {
            return base.Channel.getPigCmb(deptID, key);
        }
        
        public CmbClass[] getPigSex() {
            return base.Channel.getPigSex();
        }
        
        public CmbClass[] getPigVariety()
        {
            return base.Channel.getPigVariety();
        }
        
        public CmbClass[] getPigSource() {
            return base.Channel.getPigSource();
        }
        
        public CmbClass[] getPigInbreedDegree()
        {
            return base.Channel.getPigInbreedDegree();
        }
        
        public CmbClass[] getPigRating() {
            return base.Channel.getPigRating();
        }

        public CmbClass[] getPigVariety_new(int deptID) {
            return base.Channel.getPigVariety_new(deptID);
        }

        public CmbClass[] getPigSource_new(int deptID) {
            return base.Channel.getPigSource_new(deptID);
        }

        public CmbClass[] getPigInbreedDegree_new(int deptID) {
            return base.Channel.getPigInbreedDegree_new(deptID);
        }

        public CmbClass[] getPigRating_new(int deptID) {
            return base.Channel.getPigRating_new(deptID);
        }
        
        public CmbClass[] getPigIsOut() {
            return base.Channel.getPigIsOut();
        }
        
        public CmbClass[] getPigOnlineStatus() {
            return base.Channel.getPigOnlineStatus();
        }
        
        public CmbClass[] getPigSowStatus() {
            return base.Channel.getPigSowStatus();
        }
        
        public CmbClass[] getPigPriceType() {
            return base.Channel.getPigPriceType();
        }
        
        public CmbClass[] getPigCompany(int deptID) {
            return base.Channel.getPigCompany(deptID);
        }
        
        public CmbClass[] getPigChangeType(System.Nullable<int> type) {
            return base.Channel.getPigChangeType(type);
        }
        
        public CmbClass[] getPigSty(int deptID, System.Nullable<int> pigClass, System.Nullable<int> sex, System.Nullable<int> breederStatus) {
            return base.Channel.getPigSty(deptID, pigClass, sex, breederStatus);
        }
        
        public void insertPig(int deptID, int userID, int insertType, DB_Breeder breeder, DB_Change change, DB_MoveSty moveSty) {
            base.Channel.insertPig(deptID, userID, insertType, breeder, change, moveSty);
        }
        
        public void updatePigEarNumber(int deptID, string oldEar, string newEar) {
            base.Channel.updatePigEarNumber(deptID, oldEar, newEar);
        }
        
        public void insertPig_new(int deptID, int userID, int insertType, DB_Breeder breeder, DB_Change change, DB_MoveSty moveSty) {
            base.Channel.insertPig_new(deptID, userID, insertType, breeder, change, moveSty);
        }

        public string importBreeders(BatchAddBreeder[] listBatchAddBreeder_)
        {
            return base.Channel.importBreeders(listBatchAddBreeder_);
        }

        public DB_Breeder[] getPiggyBreeder(int deptID, string sowEarNumber)
        {
            return base.Channel.getPiggyBreeder(deptID, sowEarNumber);
        }
    }
}
