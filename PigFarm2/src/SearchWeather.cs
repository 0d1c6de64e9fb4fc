/*
 * Collects weather search bounds from the user and turns them into a SQL condition string that it
 * hands back to the owning form. On load, the date pickers are parked at MinDate and MaxDate,
 * which later mean "no bound". The sky-condition list is filled from the company code table, with
 * a blank choice at the top. The search button appends one " and ..." clause per filled-in field,
 * stores the result in the owner's WhereStr and closes, so the owner must be a frmWeather.
 */
using System;
using System.Data;
using System.Windows.Forms;


using CommonClass;
using PigFarm2.SRWeather;
using PigFarm2.SRCorpCode;


namespace PigFarm2
{
    public partial class SearchWeather : Form
    {
        private SystemPlus myPlus;

        public SearchWeather()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load reads myPlus.CorpID, so only forms built through this constructor can load without
        /// a null reference.
        /// </summary>
        public SearchWeather(SystemPlus _myPlus)
        {
            InitializeComponent();
            myPlus = _myPlus;
        }


        private string _strValue;
        public string strValue
        {
            get { return _strValue; }
            set { _strValue = value; }
        }

        private void SearchWeather_Load(object sender, EventArgs e)
        {
            dTPWeatherTimeBegin.Value = dTPWeatherTimeBegin.MinDate;
            dTPWeatherTimeEnd.Value = dTPWeatherTimeEnd.MaxDate;

            //初始化天气中的下拉列表
            SCorpCodeClient corpCodeSC = new SCorpCodeClient();
            DataTable RainOrShineDT = corpCodeSC.getCorpCodeTable(myPlus.CorpID, " and  codetypecode = 'RainOrShine'").Tables[0];
            corpCodeSC.Close();
            
            // The inserted first row has an empty CodeCode, which the click handler treats as
            // "any" and skips.
            DataRow row = RainOrShineDT.NewRow();
            row["CodeName"] = "不限";
            row["CodeCode"] = "";
            RainOrShineDT.Rows.InsertAt(row, 0);

            cbDraneraCodu_RainOrShine.DataSource = RainOrShineDT;
            cbDraneraCodu_RainOrShine.DisplayMember = "CodeName";
            cbDraneraCodu_RainOrShine.ValueMember = "CodeCode";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            SWeatherClient weatherSC = new SWeatherClient();
            Weather weather_info = new Weather();

            String sqlWhere = "";

            DateTime _dtWeatherTimeBegin = dTPWeatherTimeBegin.Value;
            // A picker left at MinDate adds no lower bound.
            if (_dtWeatherTimeBegin != dTPWeatherTimeBegin.MinDate)
            {
                sqlWhere += " and WeatherTime >= '" + _dtWeatherTimeBegin.ToString() + "' ";
            }

            DateTime _dtWeatherTimeEnd = dTPWeatherTimeEnd.Value;
            if (_dtWeatherTimeEnd != dTPWeatherTimeEnd.MaxDate)
            {
                // The end date is moved to midnight of the following day and compared with <, so
                // every time on the chosen end day still matches.
                sqlWhere += " and WeatherTime < '" + _dtWeatherTimeEnd.Date.AddDays(1).ToString() + "' ";
            }

            // Single quotes are doubled and equals signs removed before the text is used. Parsing
            // happens only when Common.IsNumberic accepts the text.
            string _temperatureBegin = txtTemperatureBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            int _temperatureBegin_int = 0;
            if (Common.IsNumberic(_temperatureBegin))
            {
                _temperatureBegin_int = int.Parse(_temperatureBegin);
            }
            // Temperature bounds are added whenever the text is numeric, so 0 counts as a real
            // bound here.
            if (Common.IsNumberic(_temperatureBegin))
            {
                sqlWhere += " and Temperature >= " + _temperatureBegin_int + " ";
            }

            string _temperatureEnd = txtTemperatureEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            int _temperatureEnd_int = 0;
            if (Common.IsNumberic(_temperatureEnd))
            {
                _temperatureEnd_int = int.Parse(_temperatureEnd);
            }
            if (Common.IsNumberic(_temperatureEnd))
            {
                sqlWhere += " and Temperature <= " + _temperatureEnd_int + " ";
            }

            string _HumidityBegin = txtHumidityBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            int _HumidityBegin_int = 0;
            if (Common.IsNumberic(_HumidityBegin))
            {
                _HumidityBegin_int = int.Parse(_HumidityBegin);
            }
            // Humidity and wind bounds are skipped when the parsed value is 0, so entering 0 acts
            // the same as leaving the box empty.
            if (_HumidityBegin_int != 0)
            {
                sqlWhere += " and Humidity >= " + _HumidityBegin_int + " ";
            }

            string _HumidityEnd = txtHumidityEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            int _HumidityEnd_int = 0;
            if (Common.IsNumberic(_HumidityEnd))
            {
                _HumidityEnd_int = int.Parse(_HumidityEnd);
            }
            if (_HumidityEnd_int != 0)
            {
                sqlWhere += " and Humidity <= " + _HumidityEnd_int + " ";
            }

            string _WindForceBegin = txtWindForceBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            int _WindForceBegin_int = 0;
            if (Common.IsNumberic(_WindForceBegin))
            {
                _WindForceBegin_int = int.Parse(_WindForceBegin);
            }
            if (_WindForceBegin_int != 0)
            {
                sqlWhere += " and WindForce >= " + _WindForceBegin_int + " ";
            }

            string _WindForceEnd = txtWindForceEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            int _WindForceEnd_int = 0;
            if (Common.IsNumberic(_WindForceEnd))
            {
                _WindForceEnd_int = int.Parse(_WindForceEnd);
            }
            if (_WindForceEnd_int != 0)
            {
                sqlWhere += " and WindForce <= " + _WindForceEnd_int + " ";
            }

            // SelectedValue is the CodeCode of the chosen row. The blank first row yields "" and
            // adds no clause.
            String _DraneraCodu_RainOrShine = cbDraneraCodu_RainOrShine.SelectedValue.ToString().Replace("'", "''");
            if (_DraneraCodu_RainOrShine != "")
            {
                sqlWhere += " and DraneraCodu_RainOrShine = '" + _DraneraCodu_RainOrShine + "' ";
            }

            String _Remark = txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");
            if (_Remark != "")
            {
                // The remark can match anywhere in the column, because the LIKE pattern has % on
                // both sides.
                sqlWhere += " and Remark like '%" + _Remark + "%' ";
            }
            // The cast throws if the form was shown with an owner of another type. With no owner,
            // frm is null and the next line throws.
            frmWeather frm = (frmWeather)Owner;
            frm.WhereStr = sqlWhere;
            this.Close();
        }
    }
}
