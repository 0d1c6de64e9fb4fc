namespace PigFarm2
{
    /// <summary>
    /// 类说明：猪只类别信息
    /// </summary>
    public class PigTypeInfo
    {
        /// <summary>
        /// 猪只类别编号（数值即 PigType 表的 ID）
        /// </summary>
        public enum TCode
        {
            母猪 = 1,
            后备母猪 = 2,
            种公猪 = 3,
            商品公猪 = 4,
            后备公猪 = 5
        }
    }
}
