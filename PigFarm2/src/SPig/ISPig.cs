#pragma warning disable 1591

namespace PigFarm2.SPig {
    using System;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SPig.ISPig")]
    public interface ISPig {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/getPigInventory", ReplyAction="http://tempuri.org/ISPig/getPigInventoryResponse")]
        PigInventory_DB getPigInventory(int DeptID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/getMating", ReplyAction="http://tempuri.org/ISPig/getMatingResponse")]
        Mating_DB getMating(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/getBirth", ReplyAction="http://tempuri.org/ISPig/getBirthResponse")]
        Birth_DB getBirth(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/getWean", ReplyAction="http://tempuri.org/ISPig/getWeanResponse")]
        Wean_DB getWean(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/Save_Mating", ReplyAction="http://tempuri.org/ISPig/Save_MatingResponse")]
        bool Save_Mating(Mating_DB item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/Save_Birth", ReplyAction="http://tempuri.org/ISPig/Save_BirthResponse")]
        bool Save_Birth(Birth_DB item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/Save_Wean", ReplyAction="http://tempuri.org/ISPig/Save_WeanResponse")]
        bool Save_Wean(Wean_DB item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/Del_Mating", ReplyAction="http://tempuri.org/ISPig/Del_MatingResponse")]
        bool Del_Mating(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/Del_Birth", ReplyAction="http://tempuri.org/ISPig/Del_BirthResponse")]
        bool Del_Birth(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/Del_Wean", ReplyAction="http://tempuri.org/ISPig/Del_WeanResponse")]
        bool Del_Wean(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/getBreeder", ReplyAction="http://tempuri.org/ISPig/getBreederResponse")]
        DB_Breeder[] getBreeder(int deptID, string earNumbers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/getBreeder_v", ReplyAction="http://tempuri.org/ISPig/getBreeder_vResponse")]
        V_Breeder[] getBreeder_v(int deptID, string earNumbers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/getPigLog", ReplyAction="http://tempuri.org/ISPig/getPigLogResponse")]
        V_PigLog[] getPigLog(int deptID, string earNumbers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/getPigCmb", ReplyAction="http://tempuri.org/ISPig/getPigCmbResponse")]
        CmbClass[] getPigCmb(int deptID, string key);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/getPigSex", ReplyAction="http://tempuri.org/ISPig/getPigSexResponse")]
        CmbClass[] getPigSex();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/getPigVariety", ReplyAction="http://tempuri.org/ISPig/getPigVarietyResponse")]
        CmbClass[] getPigVariety();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/getPigSource", ReplyAction="http://tempuri.org/ISPig/getPigSourceResponse")]
        CmbClass[] getPigSource();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/getPigInbreedDegree", ReplyAction="http://tempuri.org/ISPig/getPigInbreedDegreeResponse")]
        CmbClass[] getPigInbreedDegree();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/getPigRating", ReplyAction="http://tempuri.org/ISPig/getPigRatingResponse")]
        CmbClass[] getPigRating();

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISPig/getPigVariety_new", ReplyAction = "http://tempuri.org/ISPig/getPigVariety_newResponse")]
        CmbClass[] getPigVariety_new(int deptID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/getPigSource_new", ReplyAction="http://tempuri.org/ISPig/getPigSource_newResponse")]
        CmbClass[] getPigSource_new(int deptID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/getPigInbreedDegree_new", ReplyAction="http://tempuri.org/ISPig/getPigInbreedDegree_newResponse")]
        CmbClass[] getPigInbreedDegree_new(int deptID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/getPigRating_new", ReplyAction="http://tempuri.org/ISPig/getPigRating_newResponse")]
        CmbClass[] getPigRating_new(int deptID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/getPigIsOut", ReplyAction="http://tempuri.org/ISPig/getPigIsOutResponse")]
        CmbClass[] getPigIsOut();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/getPigOnlineStatus", ReplyAction="http://tempuri.org/ISPig/getPigOnlineStatusResponse")]
        CmbClass[] getPigOnlineStatus();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/getPigSowStatus", ReplyAction="http://tempuri.org/ISPig/getPigSowStatusResponse")]
        CmbClass[] getPigSowStatus();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/getPigPriceType", ReplyAction="http://tempuri.org/ISPig/getPigPriceTypeResponse")]
        CmbClass[] getPigPriceType();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/getPigCompany", ReplyAction="http://tempuri.org/ISPig/getPigCompanyResponse")]
        CmbClass[] getPigCompany(int deptID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/getPigChangeType", ReplyAction="http://tempuri.org/ISPig/getPigChangeTypeResponse")]
        CmbClass[] getPigChangeType(System.Nullable<int> type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/getPigSty", ReplyAction="http://tempuri.org/ISPig/getPigStyResponse")]
        CmbClass[] getPigSty(int deptID, System.Nullable<int> pigClass, System.Nullable<int> sex, System.Nullable<int> breederStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/insertPig", ReplyAction="http://tempuri.org/ISPig/insertPigResponse")]
        void insertPig(int deptID, int userID, int insertType, DB_Breeder breeder, DB_Change change, DB_MoveSty moveSty);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/updatePigEarNumber", ReplyAction="http://tempuri.org/ISPig/updatePigEarNumberResponse")]
        void updatePigEarNumber(int deptID, string oldEar, string newEar);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/insertPig_new", ReplyAction="http://tempuri.org/ISPig/insertPig_newResponse")]
        void insertPig_new(int deptID, int userID, int insertType, DB_Breeder breeder, DB_Change change, DB_MoveSty moveSty);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/importBreeders", ReplyAction="http://tempuri.org/ISPig/importBreedersResponse")]
        string importBreeders(BatchAddBreeder[] listBatchAddBreeder_);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/getPiggyBreeder", ReplyAction="http://tempuri.org/ISPig/getPiggyBreederResponse")]
        DB_Breeder[] getPiggyBreeder(int deptID, string sowEarNumber);
    }
}

#pragma warning restore 1591
