/*
 * Declares record access to the templatev10 device table. Add and Delete accept one ObjTemplateV10
 * or a list. GetList returns records and passes its status out through ref ret. GetAllCount counts
 * the rows.
 */
using System.Collections.Generic;
using OBMEVAN.Data.Model.PullSDK;

namespace OBMEVAN.Data.IDAL.PullSDK
{
    /// <summary>
    /// 设备表templatev10（指纹模板）：返回值小于0为设备错误码
    /// </summary>
    public interface ITemplateV10
    {
        int Add(ObjTemplateV10 model);
        int Add(List<ObjTemplateV10> list);
        List<ObjTemplateV10> GetList(ref int ret);
        List<ObjTemplateV10> GetList(string filter, string options, ref int ret);
        int GetAllCount();
        int GetAllCount(string filter, string options);
        int Delete(ObjTemplateV10 model);
        int Delete(List<ObjTemplateV10> list);
        /// <summary>
        /// 清空整个表
        /// </summary>
        int Delete();
    }
}
