/*
 * Declares the same add, list, count and delete calls as IUser, but for each person's door access
 * rights on the device.
 */
using System.Collections.Generic;
using OBMEVAN.Data.Model.PullSDK;

namespace OBMEVAN.Data.IDAL.PullSDK
{
    /// <summary>
    /// 设备表UserAuthorize（人员门禁权限）：返回值小于0为设备错误码
    /// </summary>
    public interface IUserAuthorize
    {
        int Add(ObjUserAuthorize model);
        int Add(List<ObjUserAuthorize> list);
        List<ObjUserAuthorize> GetList(ref int ret);
        /// <summary>
        /// Overload that takes filter and options strings; the status code still comes back through
        /// ret.
        /// </summary>
        List<ObjUserAuthorize> GetList(string filter, string options, ref int ret);
        int GetAllCount();
        int GetAllCount(string filter, string options);
        int Delete(ObjUserAuthorize model);
        int Delete(List<ObjUserAuthorize> list);
        /// <summary>
        /// 清空整个表
        /// </summary>
        int Delete();
    }
}
