// Stand-in for the farm server's company parameter service.
using System.Data;
using System.ServiceModel;
using PigFarm2.SRCorpPigFmParameter;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SCorpPigFmParameter : ISCorpPigFmParameter
    {
        /// <summary>The company's parameters: PCode, PValue (and the name PName).</summary>
        public DataSet getParameterTable(string CorpID)
        {
            return Db.Query("select PCode, PName, PValue from Parameters where CorpID = @p0 order by ID", CorpID);
        }
    }
}
