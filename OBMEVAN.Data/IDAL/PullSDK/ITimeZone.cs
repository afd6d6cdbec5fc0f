/*
 * Declares record access to the TimeZone device table. Add and Delete take one ObjTimeZone or a
 * list. GetList returns records and passes its status out through ref ret. GetAllCount counts the
 * rows.
 */
using System.Collections.Generic;
using OBMEVAN.Data.Model.PullSDK;

namespace OBMEVAN.Data.IDAL.PullSDK
{
    /// <summary>
    /// 设备表TimeZone（时间段）：返回值小于0为设备错误码
    /// </summary>
    public interface ITimeZone
    {
        int Add(ObjTimeZone model);
        int Add(List<ObjTimeZone> list);
        List<ObjTimeZone> GetList(ref int ret);
        List<ObjTimeZone> GetList(string filter, string options, ref int ret);
        int GetAllCount();
        int GetAllCount(string filter, string options);
        int Delete(ObjTimeZone model);
        int Delete(List<ObjTimeZone> list);
        /// <summary>
        /// 清空整个表
        /// </summary>
        int Delete();
    }
}
