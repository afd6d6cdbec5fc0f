/*
 * Declares record access to the FirstCard device table. Add and Delete accept a single
 * ObjFirstCard or a list. GetList returns the records with its status code in ret. GetAllCount
 * counts the rows.
 */
using System.Collections.Generic;
using OBMEVAN.Data.Model.PullSDK;

namespace OBMEVAN.Data.IDAL.PullSDK
{
    /// <summary>
    /// 设备表FirstCard（首卡开门）：返回值小于0为设备错误码
    /// </summary>
    public interface IFirstCard
    {
        int Add(ObjFirstCard model);
        int Add(List<ObjFirstCard> list);
        List<ObjFirstCard> GetList(ref int ret);
        List<ObjFirstCard> GetList(string filter, string options, ref int ret);
        int GetAllCount();
        int GetAllCount(string filter, string options);
        int Delete(ObjFirstCard model);
        int Delete(List<ObjFirstCard> list);
        /// <summary>
        /// 清空整个表
        /// </summary>
        int Delete();
    }
}
