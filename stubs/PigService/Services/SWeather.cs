// Stand-in for the farm server's weather service.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRWeather;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SWeather : ISWeather
    {
        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize)
        {
            return Db.PageCount("v_Weather", CorpID, DeptID, WhereStr, PageSize);
        }

        public int GetRecordCount(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Count("v_Weather", CorpID, DeptID, WhereStr);
        }

        public DataSet getWeatherTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page("v_Weather", CorpID, DeptID, WhereStr, PageSize, PageNo);
        }

        public int Delete(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Delete("Weather", CorpID, DeptID, WhereStr);
        }

        public string Inserts(int UserID, string CorpID, int DeptID, DateTime? WeatherTime, int Temperature, int Humidity, int WindForce, string DraneraCodu_RainOrShine, string Remark)
        {
            Db.Insert("insert into Weather (UserID, InsertTime, CorpID, DeptID, WeatherTime, Temperature, Humidity, WindForce, DraneraCodu_RainOrShine, Remark)"
                + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
                UserID, DateTime.Now, CorpID, DeptID, WeatherTime, Temperature, Humidity, WindForce, DraneraCodu_RainOrShine, Remark);
            return "";
        }

        public string Updates(int UserID, int ID, string CorpID, int DeptID, DateTime? WeatherTime, int Temperature, int Humidity, int WindForce, string DraneraCodu_RainOrShine, string Remark)
        {
            int n = Db.Exec("update Weather set UserID = @p0, WeatherTime = @p1, Temperature = @p2, Humidity = @p3, WindForce = @p4, DraneraCodu_RainOrShine = @p5, Remark = @p6"
                + " where ID = @p7 and CorpID = @p8 and DeptID = @p9",
                UserID, WeatherTime, Temperature, Humidity, WindForce, DraneraCodu_RainOrShine, Remark, ID, CorpID, DeptID);
            return n > 0 ? "" : "记录不存在";
        }

        /// <summary>
        /// Unlike the real server's service, which serves every operation of its contract, this
        /// stub throws NotSupportedException from these five; because
        /// IncludeExceptionDetailInFaults is set, WCF hands the client a fault that carries the
        /// exception's detail.
        /// </summary>
        public bool Exist(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public Weather GetWeather(string CorpID, int DeptID, int ID) { throw new NotSupportedException(); }
        public int Update(int UserID, int ID, string CorpID, int DeptID, DateTime? WeatherTime, int Temperature, int Humidity, int WindForce, string DraneraCodu_RainOrShine, string Remark) { throw new NotSupportedException(); }
        public int Insert(int UserID, string CorpID, int DeptID, DateTime? WeatherTime, int Temperature, int Humidity, int WindForce, string DraneraCodu_RainOrShine, string Remark) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }
}
