/*
 * Holds the logged-in department and user IDs as process-wide static fields, null until assigned.
 */
namespace SharedLibrary
{
    /// <summary>
    /// 当前登录的猪场和员工（登录成功时设置）
    /// </summary>
    public static class UserAuth
    {
        public static int? deptID;
        public static int? userID;
    }
}
