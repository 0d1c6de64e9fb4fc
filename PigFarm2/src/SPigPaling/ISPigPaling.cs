#pragma warning disable 1591

namespace PigFarm2.SPigPaling {
    using System;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SPigPaling.ISPigPaling")]
    public interface ISPigPaling {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigPaling/getCount", ReplyAction="http://tempuri.org/ISPigPaling/getCountResponse")]
        int getCount(int deptID, string pigStyIDList, string pigTypeIDList, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigPaling/getPigPaling", ReplyAction="http://tempuri.org/ISPigPaling/getPigPalingResponse")]
        V_PigPaling[] getPigPaling(int deptID, string pigStyIDList, string pigTypeIDList, string name, int pageSize, int index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigPaling/getCmb", ReplyAction="http://tempuri.org/ISPigPaling/getCmbResponse")]
        CmbClass[] getCmb(int deptID, int pigStyID, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigPaling/getPigCmb", ReplyAction="http://tempuri.org/ISPigPaling/getPigCmbResponse")]
        CmbClass[] getPigCmb(int deptID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigPaling/getBreederPaling", ReplyAction="http://tempuri.org/ISPigPaling/getBreederPalingResponse")]
        V_Breeder_Paling[] getBreederPaling(int deptID, string Ears);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigPaling/addPigPaling", ReplyAction="http://tempuri.org/ISPigPaling/addPigPalingResponse")]
        int addPigPaling(DB_PigPaling item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigPaling/modPigPaling", ReplyAction="http://tempuri.org/ISPigPaling/modPigPalingResponse")]
        bool modPigPaling(DB_PigPaling item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigPaling/delPigPaling", ReplyAction="http://tempuri.org/ISPigPaling/delPigPalingResponse")]
        bool delPigPaling(string ids);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigPaling/modPigInPaling", ReplyAction="http://tempuri.org/ISPigPaling/modPigInPalingResponse")]
        bool modPigInPaling(int pigID, int palingID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigPaling/modPigsInPaling", ReplyAction="http://tempuri.org/ISPigPaling/modPigsInPalingResponse")]
        void modPigsInPaling(int[] pigIDs, int palingID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigPaling/modPigsInPaling_Ear", ReplyAction="http://tempuri.org/ISPigPaling/modPigsInPaling_EarResponse")]
        void modPigsInPaling_Ear(string pigEars, int deptID, int palingID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigPaling/Import", ReplyAction="http://tempuri.org/ISPigPaling/ImportResponse")]
        string Import(string[] earList, string[] panlingName, int deptID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigPaling/ImportExtend", ReplyAction="http://tempuri.org/ISPigPaling/ImportExtendResponse")]
        string ImportExtend(int deptID_, System.Data.DataSet setImport_);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISPigPaling/getPigPalingWeb", ReplyAction = "http://tempuri.org/ISPigPaling/getPigPalingWebResponse")]
        V_PigPaling[] getPigPalingWeb(int deptID, string Pigstynumber, string name, int pageSize, int index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigPaling/getPigPalingCountWeb", ReplyAction="http://tempuri.org/ISPigPaling/getPigPalingCountWebResponse")]
        int getPigPalingCountWeb(int deptID, string Pigstynumber, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigPaling/GetPalingByID", ReplyAction="http://tempuri.org/ISPigPaling/GetPalingByIDResponse")]
        V_PigPaling GetPalingByID(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigPaling/UpdatePalingByID", ReplyAction="http://tempuri.org/ISPigPaling/UpdatePalingByIDResponse")]
        bool UpdatePalingByID(DB_PigPaling Item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigPaling/GetLastPigInventoryDate", ReplyAction="http://tempuri.org/ISPigPaling/GetLastPigInventoryDateResponse")]
        System.Data.DataSet GetLastPigInventoryDate(int DeptID);
    }
}

#pragma warning restore 1591
