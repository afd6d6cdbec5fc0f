/*
 * Declares record access to the multimcard device table. Add and Delete take a single
 * ObjMultimCard or a list. GetList returns records and passes its status out through ref ret.
 * GetAllCount counts the rows.
 */
using System.Collections.Generic;
using OBMEVAN.Data.Model.PullSDK;

namespace OBMEVAN.Data.IDAL.PullSDK
{
    /// <summary>
    /// 设备表multimcard（多卡开门）：返回值小于0为设备错误码
    /// </summary>
    public interface IMultimCard
    {
        int Add(ObjMultimCard model);
        int Add(List<ObjMultimCard> list);
        List<ObjMultimCard> GetList(ref int ret);
        List<ObjMultimCard> GetList(string filter, string options, ref int ret);
        int GetAllCount();
        int GetAllCount(string filter, string options);
        int Delete(ObjMultimCard model);
        int Delete(List<ObjMultimCard> list);
        /// <summary>
        /// 清空整个表
        /// </summary>
        int Delete();
    }
}
