/*
 * Declares record access to the fvtemplate device table. Add and Delete take one ObjFVTemplate or
 * a list. GetList returns records and passes its status out through ref ret. GetAllCount counts
 * the rows.
 */
using System.Collections.Generic;
using OBMEVAN.Data.Model.PullSDK;

namespace OBMEVAN.Data.IDAL.PullSDK
{
    /// <summary>
    /// 设备表fvtemplate（指静脉模板）：返回值小于0为设备错误码
    /// </summary>
    public interface IFVTemplate
    {
        int Add(ObjFVTemplate model);
        int Add(List<ObjFVTemplate> list);
        List<ObjFVTemplate> GetList(ref int ret);
        List<ObjFVTemplate> GetList(string filter, string options, ref int ret);
        int GetAllCount();
        int GetAllCount(string filter, string options);
        int Delete(ObjFVTemplate model);
        int Delete(List<ObjFVTemplate> list);
        /// <summary>
        /// 清空整个表
        /// </summary>
        int Delete();
    }
}
