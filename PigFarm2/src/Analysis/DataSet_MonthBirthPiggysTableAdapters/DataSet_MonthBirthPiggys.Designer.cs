namespace PigFarm2.Analysis.DataSet_MonthBirthPiggysTableAdapters {
    public class DataSet_MonthBirthPiggys {
        public DataSet_MonthBirthPiggys() {
        }
    }
}
