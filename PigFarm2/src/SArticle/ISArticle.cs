namespace PigFarm2.SArticle {
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SArticle.ISArticle")]
    public interface ISArticle {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/UnitQueryByPage", ReplyAction="http://tempuri.org/ISArticle/UnitQueryByPageResponse")]
        DB_ArticleUnit[] UnitQueryByPage(string key, int deptID, int pageSize, int index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/UnitGetCount", ReplyAction="http://tempuri.org/ISArticle/UnitGetCountResponse")]
        int UnitGetCount(string key, int deptID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/UnitGetCmb", ReplyAction="http://tempuri.org/ISArticle/UnitGetCmbResponse")]
        CmbClass[] UnitGetCmb(int deptID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/UnitGet", ReplyAction="http://tempuri.org/ISArticle/UnitGetResponse")]
        DB_ArticleUnit UnitGet(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/UnitInsert", ReplyAction="http://tempuri.org/ISArticle/UnitInsertResponse")]
        int UnitInsert(DB_ArticleUnit item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/UnitInsertList", ReplyAction="http://tempuri.org/ISArticle/UnitInsertListResponse")]
        void UnitInsertList(DB_ArticleUnit[] items);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/UnitUpdate", ReplyAction="http://tempuri.org/ISArticle/UnitUpdateResponse")]
        bool UnitUpdate(DB_ArticleUnit item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/UnitDelete", ReplyAction="http://tempuri.org/ISArticle/UnitDeleteResponse")]
        bool UnitDelete(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/UnitDeleteList", ReplyAction="http://tempuri.org/ISArticle/UnitDeleteListResponse")]
        bool UnitDeleteList(string IDList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/SuppQueryByPage", ReplyAction="http://tempuri.org/ISArticle/SuppQueryByPageResponse")]
        DB_ArticleSupp[] SuppQueryByPage(string key, int deptID, int pageSize, int index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/SuppGetCount", ReplyAction="http://tempuri.org/ISArticle/SuppGetCountResponse")]
        int SuppGetCount(string key, int deptID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/SuppGetCmb", ReplyAction="http://tempuri.org/ISArticle/SuppGetCmbResponse")]
        CmbClass[] SuppGetCmb(int deptID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/SuppGet", ReplyAction="http://tempuri.org/ISArticle/SuppGetResponse")]
        DB_ArticleSupp SuppGet(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/SuppInsert", ReplyAction="http://tempuri.org/ISArticle/SuppInsertResponse")]
        int SuppInsert(DB_ArticleSupp item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/SuppInsertList", ReplyAction="http://tempuri.org/ISArticle/SuppInsertListResponse")]
        void SuppInsertList(DB_ArticleSupp[] items);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/SuppUpdate", ReplyAction="http://tempuri.org/ISArticle/SuppUpdateResponse")]
        bool SuppUpdate(DB_ArticleSupp item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/SuppDelete", ReplyAction="http://tempuri.org/ISArticle/SuppDeleteResponse")]
        bool SuppDelete(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/SuppDeleteList", ReplyAction="http://tempuri.org/ISArticle/SuppDeleteListResponse")]
        bool SuppDeleteList(string IDList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/GetSuppUseIn", ReplyAction="http://tempuri.org/ISArticle/GetSuppUseInResponse")]
        int GetSuppUseIn(int DeptID, string SuppName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/TypeQueryByPage", ReplyAction="http://tempuri.org/ISArticle/TypeQueryByPageResponse")]
        DB_ArticleType[] TypeQueryByPage(string name, string code, int deptID, int pageSize, int index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/TypeGetCount", ReplyAction="http://tempuri.org/ISArticle/TypeGetCountResponse")]
        int TypeGetCount(string name, string code, int deptID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/TypeGetCmb", ReplyAction="http://tempuri.org/ISArticle/TypeGetCmbResponse")]
        CmbClass[] TypeGetCmb(int deptID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/TypeGet", ReplyAction="http://tempuri.org/ISArticle/TypeGetResponse")]
        DB_ArticleType TypeGet(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/TypeInsert", ReplyAction="http://tempuri.org/ISArticle/TypeInsertResponse")]
        int TypeInsert(DB_ArticleType item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/TypeInsertList", ReplyAction="http://tempuri.org/ISArticle/TypeInsertListResponse")]
        void TypeInsertList(DB_ArticleType[] items);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/TypeUpdate", ReplyAction="http://tempuri.org/ISArticle/TypeUpdateResponse")]
        bool TypeUpdate(DB_ArticleType item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/TypeDelete", ReplyAction="http://tempuri.org/ISArticle/TypeDeleteResponse")]
        bool TypeDelete(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/TypeDeleteList", ReplyAction="http://tempuri.org/ISArticle/TypeDeleteListResponse")]
        bool TypeDeleteList(string IDList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/AttrQueryByPage", ReplyAction="http://tempuri.org/ISArticle/AttrQueryByPageResponse")]
        V_ArticleAttr[] AttrQueryByPage(string key, string type, int deptID, int pageSize, int index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/AttrGetCount", ReplyAction="http://tempuri.org/ISArticle/AttrGetCountResponse")]
        int AttrGetCount(string key, string type, int deptID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/AttrGetCmb", ReplyAction="http://tempuri.org/ISArticle/AttrGetCmbResponse")]
        CmbClass[] AttrGetCmb(int deptID, string inTypeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/AttrGetCmbByName", ReplyAction="http://tempuri.org/ISArticle/AttrGetCmbByNameResponse")]
        CmbClass[] AttrGetCmbByName(int deptID, string inTypeID, string attrName_);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/AttrGet", ReplyAction="http://tempuri.org/ISArticle/AttrGetResponse")]
        DB_ArticleAttr AttrGet(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/AttrGetV", ReplyAction="http://tempuri.org/ISArticle/AttrGetVResponse")]
        V_ArticleAttr AttrGetV(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/AttrInsert", ReplyAction="http://tempuri.org/ISArticle/AttrInsertResponse")]
        int AttrInsert(V_ArticleAttr item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/AttrInsertList", ReplyAction="http://tempuri.org/ISArticle/AttrInsertListResponse")]
        void AttrInsertList(V_ArticleAttr[] items);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/AttrUpdate", ReplyAction="http://tempuri.org/ISArticle/AttrUpdateResponse")]
        bool AttrUpdate(V_ArticleAttr item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/AttrDelete", ReplyAction="http://tempuri.org/ISArticle/AttrDeleteResponse")]
        bool AttrDelete(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/AttrDeleteList", ReplyAction="http://tempuri.org/ISArticle/AttrDeleteListResponse")]
        bool AttrDeleteList(string IDList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockGetRemainCount", ReplyAction="http://tempuri.org/ISArticle/StockGetRemainCountResponse")]
        int StockGetRemainCount(int deptID, string inArticleID, string inWarehouseID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockQueryRemainByPage", ReplyAction="http://tempuri.org/ISArticle/StockQueryRemainByPageResponse")]
        V_ArticleStock[] StockQueryRemainByPage(int deptID, string inArticleID, string inWarehouseID, int pageSize, int index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockGetRemainReport", ReplyAction="http://tempuri.org/ISArticle/StockGetRemainReportResponse")]
        R_remain[] StockGetRemainReport(string inArticleID, int deptID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockGetRemain", ReplyAction="http://tempuri.org/ISArticle/StockGetRemainResponse")]
        R_remain[] StockGetRemain(string inArticleTypeID, string inArticleID, string ArticleName, int deptID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockGetCmbRemain", ReplyAction="http://tempuri.org/ISArticle/StockGetCmbRemainResponse")]
        CmbClass[] StockGetCmbRemain(int deptID, string articleID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockGetLogCount", ReplyAction="http://tempuri.org/ISArticle/StockGetLogCountResponse")]
        int StockGetLogCount(int deptID, string inArticleTypeID, string inArticleID, string inWarehouseID, string inType, string sDate, string eDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockQueryLogByPage", ReplyAction="http://tempuri.org/ISArticle/StockQueryLogByPageResponse")]
        V_ArticleStock[] StockQueryLogByPage(int deptID, string inArticleTypeID, string inArticleID, string inWarehouseID, string inType, string sDate, string eDate, int pageSize, int index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockGetLogDetailCount", ReplyAction="http://tempuri.org/ISArticle/StockGetLogDetailCountResponse")]
        int StockGetLogDetailCount(int deptID_, string articleName_, string useName_, string supplyName_, string beginTime_, string endTime_);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockQueryLogDetailByPage", ReplyAction="http://tempuri.org/ISArticle/StockQueryLogDetailByPageResponse")]
        V_ArticleStock[] StockQueryLogDetailByPage(int deptID_, string articleName_, string useName_, string supplyName_, string beginTime_, string endTime_, int pageSize_, int pageIndex_);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockGetUseLogCount", ReplyAction="http://tempuri.org/ISArticle/StockGetUseLogCountResponse")]
        int StockGetUseLogCount(int deptID, string inArticleID, string inWarehouseID, string sDate, string eDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockGetUseAdvance", ReplyAction="http://tempuri.org/ISArticle/StockGetUseAdvanceResponse")]
        int StockGetUseAdvance(QueryArticleStock queryCondition_);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockQueryUseLogByPage", ReplyAction="http://tempuri.org/ISArticle/StockQueryUseLogByPageResponse")]
        V_ArticleStock[] StockQueryUseLogByPage(int deptID, string inArticleID, string inWarehouseID, string sDate, string eDate, int pageSize, int index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockQueryUseAdvance", ReplyAction="http://tempuri.org/ISArticle/StockQueryUseAdvanceResponse")]
        V_ArticleStock[] StockQueryUseAdvance(QueryArticleStock queryCondition_, int pageSize_, int index_);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockCostPiggroupCount", ReplyAction="http://tempuri.org/ISArticle/StockCostPiggroupCountResponse")]
        int StockCostPiggroupCount(int deptID, string sDate, string eDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockCostPiggroupByPage", ReplyAction="http://tempuri.org/ISArticle/StockCostPiggroupByPageResponse")]
        V_ArticleCostPiggroup[] StockCostPiggroupByPage(int deptID, string sDate, string eDate, int pageSize, int index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockCostPiggroupDetailCount", ReplyAction="http://tempuri.org/ISArticle/StockCostPiggroupDetailCountResponse")]
        int StockCostPiggroupDetailCount(int deptID, int pigGroupID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockCostPiggroupDetailByPage", ReplyAction="http://tempuri.org/ISArticle/StockCostPiggroupDetailByPageResponse")]
        V_ArticleStock[] StockCostPiggroupDetailByPage(int deptID, int pigGroupID, int pageSize, int index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockInsert", ReplyAction="http://tempuri.org/ISArticle/StockInsertResponse")]
        void StockInsert(DB_ArticleStock item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockOutList", ReplyAction="http://tempuri.org/ISArticle/StockOutListResponse")]
        void StockOutList(ArticleStockOut_Article[] outList, ArticleStockOut_Use[] useList, System.Nullable<System.DateTime> optTime, string remark, int deptID, int userID, string userName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockInsertList", ReplyAction="http://tempuri.org/ISArticle/StockInsertListResponse")]
        void StockInsertList(V_ArticleStock[] items);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockInsertListEXT", ReplyAction="http://tempuri.org/ISArticle/StockInsertListEXTResponse")]
        int StockInsertListEXT(V_ArticleStock[] items);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockGetV", ReplyAction="http://tempuri.org/ISArticle/StockGetVResponse")]
        V_ArticleStock StockGetV(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockUpdate", ReplyAction="http://tempuri.org/ISArticle/StockUpdateResponse")]
        void StockUpdate(int StockID, decimal Amount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockUpdateExtend", ReplyAction="http://tempuri.org/ISArticle/StockUpdateExtendResponse")]
        void StockUpdateExtend(int StockID_, string model_, string suppName_, decimal unitPrice_, decimal Amount_);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockDelete", ReplyAction="http://tempuri.org/ISArticle/StockDeleteResponse")]
        void StockDelete(int StockID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/TakingQueryByPage", ReplyAction="http://tempuri.org/ISArticle/TakingQueryByPageResponse")]
        DB_ArticleTaking[] TakingQueryByPage(string name, string inWarehouseID, string sDate, string eDate, int deptID, int pageSize, int index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/TakingGetCount", ReplyAction="http://tempuri.org/ISArticle/TakingGetCountResponse")]
        int TakingGetCount(string name, string inWarehouseID, string sDate, string eDate, int deptID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/TakingGetDetail", ReplyAction="http://tempuri.org/ISArticle/TakingGetDetailResponse")]
        V_ArticleTakingDetail[] TakingGetDetail(int stockTakingID, int deptID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/TakingInsert", ReplyAction="http://tempuri.org/ISArticle/TakingInsertResponse")]
        void TakingInsert(DB_ArticleTaking item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/TakingInsertDetail", ReplyAction="http://tempuri.org/ISArticle/TakingInsertDetailResponse")]
        void TakingInsertDetail(int takingID, int articleID, int deptID, decimal amount, string createUser, int createUserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/TakingFinish", ReplyAction="http://tempuri.org/ISArticle/TakingFinishResponse")]
        void TakingFinish(int takingID, int deptID, string createUser, int createUserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/RemindAmountCount", ReplyAction="http://tempuri.org/ISArticle/RemindAmountCountResponse")]
        int RemindAmountCount(int deptID, int type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/RemindAmountByPage", ReplyAction="http://tempuri.org/ISArticle/RemindAmountByPageResponse")]
        V_ArticleStockRemain[] RemindAmountByPage(int deptID, int type, int pageSize, int page);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/RemindExpiryCount", ReplyAction="http://tempuri.org/ISArticle/RemindExpiryCountResponse")]
        int RemindExpiryCount(int deptID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/RemindExpiryByPage", ReplyAction="http://tempuri.org/ISArticle/RemindExpiryByPageResponse")]
        V_ArticleStockExpire[] RemindExpiryByPage(int deptID, int pageSize, int page);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/UseGetCmb", ReplyAction="http://tempuri.org/ISArticle/UseGetCmbResponse")]
        CmbClass[] UseGetCmb(int deptID, string useType, string filed, string key);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/BreederCmb", ReplyAction="http://tempuri.org/ISArticle/BreederCmbResponse")]
        CmbClass[] BreederCmb(int DeptID_, System.DateTime UseTime_);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/PigStyCmb", ReplyAction="http://tempuri.org/ISArticle/PigStyCmbResponse")]
        CmbClass[] PigStyCmb(int DeptID_);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/GetArticleStockReportPage", ReplyAction="http://tempuri.org/ISArticle/GetArticleStockReportPageResponse")]
        R_ArticleStockReport[] GetArticleStockReportPage(string key, string type, int deptID, System.DateTime sTime, System.DateTime eTime, int pageSize, int index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/BreederArticle", ReplyAction="http://tempuri.org/ISArticle/BreederArticleResponse")]
        ArticleUseByBreeder[] BreederArticle(int deptID, string earNumber, string type);
    }
}
