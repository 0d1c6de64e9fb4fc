/*
 * Builds SQL text for subqueries that each select one column of ear numbers, filtered by company,
 * department and a day. Every date test compares against the start of the following day, so an
 * event counts once it happened at any time on or before the chosen day. Q quotes strings, D
 * builds the day-end literal, and Farm adds the company and department filter. Sow states are
 * derived by checking the date columns on the same row together with later rows in related tables.
 */
using System;
using System.Globalization;

namespace PigFarm2
{
    /// <summary>
    /// 类说明：存栏耳号子查询
    /// 每个方法返回一条 select 语句（只选一列耳号），调用处拼成 "EarNumber in (…)" 或 "not (EarNumber in (…))"。
    /// 日期按“当天结束前”计：发生时间早于次日零点的记录算已发生。
    /// </summary>
    public static class BalanceSql
    {
        #region 私有方法

        /// <summary>
        /// 字符串加引号并转义
        /// </summary>
        private static string Q(string str)
        {
            // A null turns into an empty string, so Q(null) yields '' and never the SQL null
            // keyword.
            if (str == null)
            {
                str = "";
            }
            // Doubling each single quote keeps the value inside one literal. For example, A'B
            // becomes 'A''B'.
            return "'" + str.Replace("'", "''") + "'";
        }

        /// <summary>
        /// 当天结束（次日零点）的日期字面量
        /// </summary>
        private static string D(DateTime date)
        {
            // The time of day is dropped and one day is added, so the literal is midnight after
            // the chosen day. Any time on that day then compares as less. The invariant culture
            // keeps the separators independent of the machine's locale.
            return "'" + date.Date.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
        }

        /// <summary>
        /// 公司、猪场条件
        /// </summary>
        private static string Farm(string alias, string CorpID, int DeptID)
        {
            // DeptID goes in as a bare number formatted invariantly, while CorpID passes through Q
            // to be quoted.
            return alias + ".CorpID = " + Q(CorpID) + " and " + alias + ".DeptID = " + DeptID.ToString(CultureInfo.InvariantCulture);
        }

        #endregion

        /// <summary>
        /// 某猪舍在某日的种猪耳号（Breeder.PigstyID 为该舍，已进场且未离场）
        /// </summary>
        public static string PigStyEarNumbers(string CorpID, int DeptID, DateTime date, int PigStyID)
        {
            // A null IncomeDate counts as already in the sty. A row marked out with '1' still
            // counts while its OutDate is on or after day end. If the row is marked out and
            // OutDate is null, the SQL comparison is unknown, so the row is dropped.
            string d = D(date);
            return "select bs.EarNumber from Breeder bs where " + Farm("bs", CorpID, DeptID)
                + " and bs.PigstyID = " + PigStyID.ToString(CultureInfo.InvariantCulture)
                + " and bs.EarNumber is not null"
                + " and (bs.IncomeDate is null or bs.IncomeDate < " + d + ")"
                + " and (bs.DraneraCodd_IsOut is null or bs.DraneraCodd_IsOut <> '1' or bs.OutDate >= " + d + ")";
        }

        /// <summary>
        /// 待断奶母猪（已分娩，分娩后尚未断奶）
        /// </summary>
        public static string SowsToWean(string CorpID, int DeptID, DateTime date)
        {
            // A sow is waiting to wean if she gave birth before day end and neither source shows
            // weaning by then. The two sources are the WeanTime on the birth row and any Wean row
            // for the same sow dated from the birth time up to day end.
            string d = D(date);
            return "select bw.SowEarNumber from Birth bw where " + Farm("bw", CorpID, DeptID)
                + " and bw.SowEarNumber is not null"
                + " and bw.BirthTime < " + d
                + " and (bw.WeanTime is null or bw.WeanTime >= " + d + ")"
                + " and not exists (select ww.ID from Wean ww where ww.CorpID = bw.CorpID and ww.DeptID = bw.DeptID"
                + " and ww.SowEarNumber = bw.SowEarNumber and ww.WeanTime >= bw.BirthTime and ww.WeanTime < " + d + ")";
        }

        /// <summary>
        /// 待分娩母猪（已配种，未返情、未空怀、未流产，配种后尚未分娩）
        /// </summary>
        public static string SowsToBirth(string CorpID, int DeptID, DateTime date)
        {
            // A mating stays open only if no birth, return to heat, non-pregnancy or abortion is
            // dated on the row by day end. It must also have no Birth row for the same sow on or
            // after the mating time and before day end.
            string d = D(date);
            return "select mt.SowEarNumber from Mating mt where " + Farm("mt", CorpID, DeptID)
                + " and mt.SowEarNumber is not null"
                + " and mt.MatingTime < " + d
                + " and (mt.BirthTime is null or mt.BirthTime >= " + d + ")"
                + " and (mt.BackloveTime is null or mt.BackloveTime >= " + d + ")"
                + " and (mt.NonpregnantTime is null or mt.NonpregnantTime >= " + d + ")"
                + " and (mt.AbortionTime is null or mt.AbortionTime >= " + d + ")"
                + " and not exists (select bb.ID from Birth bb where bb.CorpID = mt.CorpID and bb.DeptID = mt.DeptID"
                + " and bb.SowEarNumber = mt.SowEarNumber and bb.BirthTime >= mt.MatingTime and bb.BirthTime < " + d + ")";
        }

        /// <summary>
        /// 已录入期初分娩的母猪（无对应配种记录的分娩，MatingID 为 0）
        /// 与日期无关：期初记录只能有一条
        /// </summary>
        public static string SowsBalanced(string CorpID, int DeptID, DateTime date)
        {
            // Birth rows with MatingID 0 and rows with MatingID null are both treated as opening
            // entries.
            return "select bo.SowEarNumber from Birth bo where " + Farm("bo", CorpID, DeptID)
                + " and bo.SowEarNumber is not null"
                + " and (bo.MatingID = 0 or bo.MatingID is null)";
        }

        /// <summary>
        /// 可寄养母猪（哺乳中：已分娩未断奶）
        /// </summary>
        public static string SowsToFost(string CorpID, int DeptID, DateTime date)
        {
            // Returns exactly the SowsToWean query, so any change there also changes which sows
            // are offered for fostering.
            return SowsToWean(CorpID, DeptID, date);
        }

        /// <summary>
        /// 已变动（离场）的仔猪耳号
        /// </summary>
        public static string PiggyOuts(string CorpID, int DeptID, DateTime date)
        {
            // Any PiggyChange row dated before day end marks the ear number as gone, whatever its
            // change type.
            string d = D(date);
            return "select pc.EarNumber from PiggyChange pc where " + Farm("pc", CorpID, DeptID)
                + " and pc.EarNumber is not null"
                + " and pc.ChangeTime < " + d;
        }

        /// <summary>
        /// 已断奶的仔猪耳号（断奶记录中的耳号，或仔猪登记的断奶日期已到）
        /// </summary>
        public static string PiggyWeans(string CorpID, int DeptID, DateTime date)
        {
            string d = D(date);
            // UNION removes duplicates, so an ear number found in both Wean and PiggyBreeder
            // appears once.
            return "select wn.EarNumber from Wean wn where " + Farm("wn", CorpID, DeptID)
                + " and wn.EarNumber is not null"
                + " and wn.WeanTime < " + d
                + " union select pw.EarNumber from PiggyBreeder pw where " + Farm("pw", CorpID, DeptID)
                + " and pw.EarNumber is not null"
                + " and pw.WeanTime < " + d;
        }

        /// <summary>
        /// 某母猪所产的仔猪耳号
        /// </summary>
        public static string PiggyBreeders(string CorpID, int DeptID, DateTime date, string SowEarNumber)
        {
            string d = D(date);
            // The sow's ear number is quoted through Q, so a null becomes '' and matches only rows
            // whose SowEarNumber is an empty string. A null BreederTime counts as already born.
            return "select pb.EarNumber from PiggyBreeder pb where " + Farm("pb", CorpID, DeptID)
                + " and pb.EarNumber is not null"
                + " and pb.SowEarNumber = " + Q(SowEarNumber)
                + " and (pb.BreederTime is null or pb.BreederTime < " + d + ")";
        }
    }
}
