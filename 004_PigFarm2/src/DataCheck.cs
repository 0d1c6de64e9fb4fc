using System;

namespace PigFarm2
{
    class DataCheck
    {
        public static int GePigStyIDByEarNumber(string CorpID, int DeptID, DateTime EndTime, string EarNumber)
        {
            SRDataCheck.SDataCheckClient service = new SRDataCheck.SDataCheckClient();
            int ret = service.EarNumberPigStyID(CorpID, DeptID, EndTime, EarNumber);
            service.Close();
            return ret;
        }
        public static string GetPigStyNumberByID(string CorpID, int DeptID, int PigStyID)
        {
            PigFarm2.SRPigSty.SPigStyClient service = new PigFarm2.SRPigSty.SPigStyClient();
            PigFarm2.SRPigSty.PigSty psModel = service.GetPigSty(CorpID, DeptID, PigStyID);
            string strPigStyNumber = psModel.PigstyNumber;
            service.Close();
            return strPigStyNumber;
        }
    }
}
