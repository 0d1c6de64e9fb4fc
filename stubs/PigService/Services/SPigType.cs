// Stand-in for the farm server's pig type service.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRPigType;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SPigType : ISPigType
    {
        public DataSet getPigTypeTable()
        {
            return Db.Query("select ID, PigTypeName from PigType order by ID");
        }

        public DataSet getChangeTypeTable()
        {
            return Db.Query("select ID, ChangeTypeName from ChangeType order by ID");
        }

        public PigType[] getPigTypeList()
        {
            var list = new System.Collections.Generic.List<PigType>();
            foreach (DataRow r in Db.Query("select ID, PigTypeName, DraneraCodd_PigClass, DraneraCodd_Sex, DraneraCodd_BreederStatus from PigType order by ID").Tables[0].Rows)
                list.Add(new PigType
                {
                    ID = Convert.ToInt32(r["ID"]),
                    PigTypeName = r["PigTypeName"].ToString(),
                    DraneraCodd_PigClass = r["DraneraCodd_PigClass"].ToString(),
                    DraneraCodd_Sex = r["DraneraCodd_Sex"].ToString(),
                    DraneraCodd_BreederStatus = r["DraneraCodd_BreederStatus"].ToString(),
                });
            return list.ToArray();
        }

        public ChangeType GetChangeType(int ID) { throw new NotSupportedException(); }
    }
}
