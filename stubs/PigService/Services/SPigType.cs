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

        public ChangeType GetChangeType(int ID) { throw new NotSupportedException(); }
    }
}
