/*
 * Declares record access to the TransAction device table. Add and Delete accept a single
 * ObjTransAction or a list. GetList returns records and passes its status out through ref ret.
 * GetAllCount counts the rows.
 */
using System.Collections.Generic;
using OBMEVAN.Data.Model.PullSDK;

namespace OBMEVAN.Data.IDAL.PullSDK
{
    /// <summary>
    /// 设备表TransAction（事件记录）：返回值小于0为设备错误码
    /// </summary>
    public interface ITransAction
    {
        int Add(ObjTransAction model);
        int Add(List<ObjTransAction> list);
        List<ObjTransAction> GetList(ref int ret);
        List<ObjTransAction> GetList(string filter, string options, ref int ret);
        int GetAllCount();
        int GetAllCount(string filter, string options);
        int Delete(ObjTransAction model);
        int Delete(List<ObjTransAction> list);
        /// <summary>
        /// 清空整个表
        /// </summary>
        int Delete();
    }
}
