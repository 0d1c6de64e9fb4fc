// Stand-in for the farm server's data maintenance: clearing a farm's records and taking in the
// opening balance that FormUpload reads from its workbook.
using System;
using System.Data;

namespace PigService.Services
{
    public static class FarmData
    {
        // farm settings that clearing the farm's records keeps
        static readonly string[] Kept = { "Dept", "VaccineProgram", "FeedTower" };

        /// <summary>Deletes every record of the farm; the breeders and the pens stay when asked.</summary>
        public static bool Init(string CorpID, int DeptID, bool LeftBreeder, bool LeftPigSty)
        {
            foreach (DataRow t in Db.Query("select name from sqlite_master where type = 'table' and name not like 'sqlite%'").Tables[0].Rows)
            {
                string table = t["name"].ToString();
                if (Array.IndexOf(Kept, table) >= 0 || (LeftBreeder && table == "Breeder") || (LeftPigSty && table == "PigSty"))
                    continue;
                bool farmTable = false;
                foreach (DataRow c in Db.Query("pragma table_info(" + table + ")").Tables[0].Rows)
                    farmTable |= string.Equals(c["name"].ToString(), "DeptID", StringComparison.OrdinalIgnoreCase);
                if (farmTable)
                    Db.Exec("delete from " + table + " where CorpID = @p0 and DeptID = @p1", CorpID, DeptID);
            }
            return true;
        }

        /// <summary>
        /// Takes in the breeders of the workbook's pen sheets (ear number, birth date, entry date
        /// and pen number in columns 1, 6, 9 and 12; the boar sheet's are boars), making the pens
        /// that do not exist yet. Returns "" or "message;".
        /// </summary>
        public static string InitData(string CorpID, int DeptID, int UserID, DateTime InitDate, DataSet ds)
        {
            string[] sows = { "后备舍母猪$", "配种舍母猪$", "妊娠舍母猪$", "分娩舍母猪$" };
            foreach (DataTable sheet in ds.Tables)
            {
                bool boars = sheet.TableName == "公猪舍$";
                if (!boars && Array.IndexOf(sows, sheet.TableName) < 0)
                    continue;
                foreach (DataRow row in sheet.Rows)
                {
                    string ear = row[0].ToString().Trim();
                    if (ear == "")
                        continue;
                    if (Db.Scalar("select ID from Breeder where CorpID = @p0 and DeptID = @p1 and EarNumber = @p2", CorpID, DeptID, ear) != null)
                        return "耳号" + ear + "已存在;";
                    string penNumber = sheet.Columns.Count > 11 ? row[11].ToString().Trim() : "";
                    object pen = Db.Scalar("select ID from PigSty where CorpID = @p0 and DeptID = @p1 and PigstyNumber = @p2", CorpID, DeptID, penNumber);
                    if (pen == null)
                        pen = Db.Insert("insert into PigSty (UserID, InsertTime, CorpID, DeptID, PigstyNumber, PigTypeID, ParentID, Layer, Orders) values (@p0, @p1, @p2, @p3, @p4, @p5, 0, 1, 0)",
                            UserID, DateTime.Now, CorpID, DeptID, penNumber, boars ? 3 : 1);
                    Db.Insert("insert into Breeder (UserID, InsertTime, CorpID, DeptID, EarNumber, DraneraCodd_Sex, PigstyID, Birthday, IncomeDate, DraneraCodd_IsOut, DraneraCodd_OnlineStatus)"
                        + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, '0', '1')",
                        UserID, InitDate, CorpID, DeptID, ear, boars ? "0" : "1", pen, Date(row, 5), Date(row, 8));
                }
            }
            return "";
        }

        static object Date(DataRow row, int column)
        {
            DateTime d;
            return row.Table.Columns.Count > column && DateTime.TryParse(row[column].ToString(), out d) ? (object)d : null;
        }
    }
}
