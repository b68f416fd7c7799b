namespace Libs
{
    /// <summary>
    /// 权限
    /// </summary>
    public enum UserRights
    {
        /// <summary>
        /// 管理员
        /// </summary>
        Admin,

        /// <summary>
        /// 普通用户
        /// </summary>
        User
    }
}
