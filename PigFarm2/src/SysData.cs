/*
 * Looks up a system parameter's value by its code in a parameter table and returns it as a
 * decimal, or 0 if the value isn't numeric.
 */
using System;
using System.Linq;
using System.Data;
using CommonClass;

namespace PigFarm2
{
    class SysData
    {
        /// <summary>
        /// 获取系统参数
        /// </summary>
        public static decimal GetParameters(DataTable Dt, string PCode)
        {
            DataRow[] Rows = Dt.Select("PCode='" + (PCode ?? string.Empty).Replace("'", "''") + "'");
            // Only the first matching row is read, and an empty match throws.
            string PValue = Rows[0]["PValue"].ToString();
            decimal PV = 0;
            if (Common.IsDecimal(PValue))
            {
                PV = decimal.Parse(PValue);
            }
            return PV;
        }
    }
}
