/*
 * Looks up pig sty data through two service clients. One resolves an ear number to a sty ID as of
 * a given end time, and the other turns a sty ID into its sty number. Each call opens its own
 * client, closes it on success, and aborts it on failure.
 */
using System;

namespace PigFarm2
{
    class DataCheck
    {
        public static int GePigStyIDByEarNumber(string CorpID, int DeptID, DateTime EndTime, string EarNumber)
        {
            SRDataCheck.SDataCheckClient service = new SRDataCheck.SDataCheckClient();
            int ret;
            try
            {
                ret = service.EarNumberPigStyID(CorpID, DeptID, EndTime, EarNumber);
                service.Close();
            }
            catch
            {
                service.Abort();
                throw;
            }
            return ret;
        }
        public static string GetPigStyNumberByID(string CorpID, int DeptID, int PigStyID)
        {
            PigFarm2.SRPigSty.SPigStyClient service = new PigFarm2.SRPigSty.SPigStyClient();
            string strPigStyNumber;
            try
            {
                PigFarm2.SRPigSty.PigSty psModel = service.GetPigSty(CorpID, DeptID, PigStyID);
                strPigStyNumber = psModel.PigstyNumber;
                service.Close();
            }
            catch
            {
                // A null sty record makes the PigstyNumber read throw, so it ends up here too. The
                // client is aborted and the original exception is rethrown.
                service.Abort();
                throw;
            }
            return strPigStyNumber;
        }
    }
}
