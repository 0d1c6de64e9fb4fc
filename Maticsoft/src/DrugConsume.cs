/*
 * A plain data holder for one drug-use record tied to a pig sty and a batch or ear number. Each
 * property passes straight through to one private field, with no checks. ConsumeTime is the one
 * nullable date, so a record may have no use date. InsertTime reads DateTime.MinValue when never
 * set.
 */
using System;

namespace PigFarm2.SRDrugConsume
{
public class DrugConsume
{
        private int _ID;
        private int _USERID;
        private DateTime _INSERT_TIME;
        private string _CORPID;
        private int _DEPTID;
        /// <summary>
        /// PigStyID is an int key. An unset value reads as 0, which is indistinguishable from a
        /// stored 0.
        /// </summary>
        private int _PIG_STY_ID;
        /// <summary>
        /// The field name differs from the public property DraneraID_Drug_DrugName. The value is an
        /// int key, not the drug's name.
        /// </summary>
        private int _NNJYDID_DRUG_DRUGNAME;
        private DateTime? _CONSUME_TIME;
        /// <summary>
        /// A single string holds either a batch or an ear number. Nothing here records which kind
        /// it is.
        /// </summary>
        private string _EAR_NUMBER;
        /// <summary>
        /// PigAmount counts pigs as an int, while Amount below is the drug quantity as a decimal.
        /// The two are unrelated units and must not be mixed up.
        /// </summary>
        private int _PIG_AMOUNT;
        private decimal _AMOUNT;
        /// <summary>
        /// Price is stored alone. No total is kept or computed from Amount and Price in this class.
        /// </summary>
        private decimal _PRICE;
        private string _REMARK;
    
        /// <summary>
        /// 主键编号
        /// </summary>
        public int ID
        {
                get { return _ID; }
                set { _ID = value; }
    }
        /// <summary>
        /// 所属员工
        /// </summary>
        public int UserID
        {
                get { return _USERID; }
                set { _USERID = value; }
    }
        /// <summary>
        /// 插入时间
        /// </summary>
        public DateTime InsertTime
        {
                get { return _INSERT_TIME; }
                set { _INSERT_TIME = value; }
    }
        /// <summary>
        /// 所属公司
        /// </summary>
        public string CorpID
        {
                get { return _CORPID; }
                set { _CORPID = value; }
    }
        /// <summary>
        /// 所属部门
        /// </summary>
        public int DeptID
        {
                get { return _DEPTID; }
                set { _DEPTID = value; }
    }
        /// <summary>
        /// 猪只栋舍
        /// </summary>
        public int PigStyID
        {
                get { return _PIG_STY_ID; }
                set { _PIG_STY_ID = value; }
    }
        /// <summary>
        /// 药品名称
        /// </summary>
        public int DraneraID_Drug_DrugName
        {
                get { return _NNJYDID_DRUG_DRUGNAME; }
                set { _NNJYDID_DRUG_DRUGNAME = value; }
    }
        /// <summary>
        /// 消费时间
        /// </summary>
        public DateTime? ConsumeTime
        {
                get { return _CONSUME_TIME; }
                set { _CONSUME_TIME = value; }
    }
        /// <summary>
        /// 批次/耳号
        /// </summary>
        public string EarNumber
        {
                get { return _EAR_NUMBER; }
                set { _EAR_NUMBER = value; }
    }
        /// <summary>
        /// 预计头数
        /// </summary>
        public int PigAmount
        {
                get { return _PIG_AMOUNT; }
                set { _PIG_AMOUNT = value; }
    }
        /// <summary>
        /// 药品数量
        /// </summary>
        public decimal Amount
        {
                get { return _AMOUNT; }
                set { _AMOUNT = value; }
    }
        /// <summary>
        /// 价格
        /// </summary>
        public decimal Price
        {
                get { return _PRICE; }
                set { _PRICE = value; }
    }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
                get { return _REMARK; }
                set { _REMARK = value; }
    }
}
}
