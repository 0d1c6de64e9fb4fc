// Stand-in for the farm server's pen service: the farm's pens (a tree through ParentID), listed
// from v_PigSty (the client's WhereStr names the view's columns as a.X); a pen that breeders or
// records still name is not deleted.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRPigSty;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SPigSty : ISPigSty
    {
        // the tables whose rows name a pen, with the column(s) that do
        static readonly string[][] related =
        {
            new[] { "Breeder", "PigstyID" },
            new[] { "PigSty", "ParentID" },
            new[] { "Mating", "PigStyID" },
            new[] { "Birth", "PigStyID" },
            new[] { "Wean", "PigStyID", "IntoPigStyID", "IntoPigStyID1" },
            new[] { "Change", "PigStyID" },
            new[] { "MoveSty", "PigStyID", "IntoPigStyID" },
            new[] { "PiggyBreeder", "PigStyID" },
            new[] { "PiggyChange", "PigStyID" },
            new[] { "PiggyMoveSty", "PigStyID", "IntoPigStyID" },
            new[] { "Sick", "PigStyID" },
            new[] { "PigAmount", "PigStyID" },
            new[] { "PigSaleDetail", "PigStyID" },
            new[] { "DrugConsume", "PigStyID" },
            new[] { "FeedConsume", "PigStyID" },
            new[] { "VaccineConsume", "PigStyID" },
            new[] { "ConsumablesConsume", "PigStyID" },
        };

        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize)
        {
            return Db.PageCount("v_PigSty", CorpID, DeptID, WhereStr, PageSize);
        }

        public int GetRecordCount(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Count("v_PigSty", CorpID, DeptID, WhereStr);
        }

        public DataSet getPigStyTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page("v_PigSty", CorpID, DeptID, WhereStr, PageSize, PageNo);
        }

        public PigSty GetPigSty(string CorpID, int DeptID, int ID)
        {
            return Read(Db.Query("select * from PigSty where CorpID = @p0 and DeptID = @p1 and ID = @p2", CorpID, DeptID, ID));
        }

        public PigSty GetPigStyByNumber(string CorpID, int DeptID, string PigStyNumber)
        {
            return Read(Db.Query("select * from PigSty where CorpID = @p0 and DeptID = @p1 and PigstyNumber = @p2 order by ID", CorpID, DeptID, PigStyNumber));
        }

        /// <summary>The pens the WhereStr picks, unless a breeder or a record names one of them: then the number of such rows, and nothing is deleted.</summary>
        public int Delete(string CorpID, int DeptID, string WhereStr)
        {
            string ids = "select a.ID from PigSty a where a.CorpID = @p0 and a.DeptID = @p1" + Db.Where(WhereStr);
            int n = 0;
            foreach (string[] t in related)
            {
                for (int i = 1; i < t.Length; i++)
                    n += Convert.ToInt32(Db.Scalar("select count(*) from " + t[0] + " where CorpID = @p0 and DeptID = @p1 and " + t[i] + " in (" + ids + ")", CorpID, DeptID));
            }
            if (n > 0)
                return n;
            Db.Delete("PigSty", CorpID, DeptID, WhereStr);
            return 0;
        }

        /// <summary>Adds a pen under ParentID (0 = top level); the server sets its path, layer and order and counts it in the parent's childs.</summary>
        public string Inserts(int UserID, int FeedTowerID, int ParentID, string ParentPath, string PigstyNumber, int PigTypeID, int DeptID, string CorpID, int Layer, int Orders, int childs)
        {
            if (Exists(CorpID, DeptID, PigstyNumber, 0))
                return "舍号已存在";
            string path;
            int layer;
            Tree(CorpID, DeptID, ParentID, out path, out layer);
            int orders = Convert.ToInt32(Db.Scalar("select ifnull(max(Orders), 0) + 1 from PigSty where CorpID = @p0 and DeptID = @p1 and ParentID = @p2", CorpID, DeptID, ParentID));
            Db.Insert("insert into PigSty (UserID, InsertTime, FeedTowerID, ParentID, ParentPath, PigstyNumber, PigTypeID, DeptID, CorpID, Layer, Orders, childs)"
                + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, 0)",
                UserID, DateTime.Now, FeedTowerID, ParentID, path, PigstyNumber, PigTypeID, DeptID, CorpID, layer, orders);
            Db.Exec("update PigSty set childs = ifnull(childs, 0) + 1 where ID = @p0", ParentID);
            return "";
        }

        /// <summary>Changes a pen; a new parent moves it (path and layer follow, the parents' childs are recounted).</summary>
        public string Updates(int UserID, int ID, int FeedTowerID, int ParentID, string ParentPath, string PigstyNumber, int PigTypeID, int DeptID, string CorpID, int Layer, int Orders, int childs)
        {
            DataTable old = Db.Query("select ParentID from PigSty where CorpID = @p0 and DeptID = @p1 and ID = @p2", CorpID, DeptID, ID).Tables[0];
            if (old.Rows.Count == 0)
                return "猪舍不存在";
            int oldParent = Int(old.Rows[0]["ParentID"]);
            if (Exists(CorpID, DeptID, PigstyNumber, ID))
                return "舍号已存在";
            string path;
            int layer;
            Tree(CorpID, DeptID, ParentID, out path, out layer);
            Db.Exec("update PigSty set UserID = @p0, FeedTowerID = @p1, ParentID = @p2, ParentPath = @p3, PigstyNumber = @p4, PigTypeID = @p5, Layer = @p6"
                + " where CorpID = @p7 and DeptID = @p8 and ID = @p9",
                UserID, FeedTowerID, ParentID, path, PigstyNumber, PigTypeID, layer, CorpID, DeptID, ID);
            if (oldParent != ParentID)
                Db.Exec("update PigSty set childs = (select count(*) from PigSty c where c.ParentID = PigSty.ID) where ID in (@p0, @p1)", oldParent, ParentID);
            return "";
        }

        public bool Exist(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public int Update(int UserID, int ID, int FeedTowerID, int ParentID, string ParentPath, string PigstyNumber, int PigTypeID, int DeptID, string CorpID, int Layer, int Orders, int childs) { throw new NotSupportedException(); }
        public int Insert(int UserID, int FeedTowerID, int ParentID, string ParentPath, string PigstyNumber, int PigTypeID, int DeptID, string CorpID, int Layer, int Orders, int childs) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }

        static bool Exists(string CorpID, int DeptID, string PigstyNumber, int exceptID)
        {
            return Db.Scalar("select ID from PigSty where CorpID = @p0 and DeptID = @p1 and PigstyNumber = @p2 and ID <> @p3", CorpID, DeptID, PigstyNumber, exceptID) != null;
        }

        /// <summary>Path ("id1,id2,": the ancestors' IDs) and layer (1 = top level) of a pen under ParentID.</summary>
        static void Tree(string CorpID, int DeptID, int ParentID, out string path, out int layer)
        {
            path = "";
            layer = 1;
            if (ParentID == 0)
                return;
            DataTable p = Db.Query("select ParentPath, Layer from PigSty where CorpID = @p0 and DeptID = @p1 and ID = @p2", CorpID, DeptID, ParentID).Tables[0];
            if (p.Rows.Count == 0)
                return;
            path = p.Rows[0]["ParentPath"].ToString() + ParentID + ",";
            layer = Int(p.Rows[0]["Layer"]) + 1;
        }

        static int Int(object o)
        {
            return o == null || o == DBNull.Value ? 0 : Convert.ToInt32(o);
        }

        static decimal Dec(object o)
        {
            return o == null || o == DBNull.Value ? 0m : Convert.ToDecimal(o);
        }

        static PigSty Read(DataSet ds)
        {
            if (ds.Tables[0].Rows.Count == 0)
                return null;
            DataRow r = ds.Tables[0].Rows[0];
            return new PigSty
            {
                ID = Int(r["ID"]),
                UserID = Int(r["UserID"]),
                InsertTime = r["InsertTime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(r["InsertTime"]),
                FeedTowerID = Int(r["FeedTowerID"]),
                ParentID = Int(r["ParentID"]),
                ParentPath = r["ParentPath"].ToString(),
                PigstyNumber = r["PigstyNumber"].ToString(),
                PigTypeID = Int(r["PigTypeID"]),
                DeptID = Int(r["DeptID"]),
                CorpID = r["CorpID"].ToString(),
                Layer = Int(r["Layer"]),
                Orders = Int(r["Orders"]),
                childs = Int(r["childs"]),
                Amount = Int(r["Amount"]),
                Weight = Dec(r["Weight"]),
                Piggys = Int(r["Piggys"]),
                Piggysweight = Dec(r["Piggysweight"]),
            };
        }
    }
}
