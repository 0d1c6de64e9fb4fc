/*
 * Plain data holder for one vaccine record. It has get/set properties over private fields, with no
 * validation or other behaviour. Its property names match the columns VaccineList hides or
 * relabels in its grid.
 */
using System;

namespace PigFarm2
{
    public class Vaccine
    {
        private int _id;
	    private int _userid;
	    private DateTime _inserttime;
	    private string _corpid;
	    /// <summary>
	    /// Holds the class code; VaccineList filters on and hides a column with the same name.
	    /// </summary>
	    private string _draneracodu_vaccineclass;
	    private string _vaccinename;
	    private string _unitname;

        public int ID
        {
          get { return _id; }
          set { _id = value; }
        }
        public int UserID
        {
          get { return _userid; }
          set { _userid = value; }
        }
        public DateTime InsertTime
        {
          get { return _inserttime; }
          set { _inserttime = value; }
        }
        public string CorpID
        {
          get { return _corpid; }
          set { _corpid = value; }
        }
        public string DraneraCodu_VaccineClass
        {
          get { return _draneracodu_vaccineclass; }
          set { _draneracodu_vaccineclass = value; }
        }
        public string VaccineName
        {
          get { return _vaccinename; }
          set { _vaccinename = value; }
        }
        public string UnitName
        {
          get { return _unitname; }
          set { _unitname = value; }
        }
    }
}
