using System.Data;
using System.Collections.Generic;
using OBMEVAN.Data.Model;
namespace OBMEVAN.Data.IDAL
{
	/// <summary>
	/// 接口层acc_firstopen_emp
	/// </summary>
	public interface IAccFirstOpenEmp
	{
		/// <summary>
		/// 得到最大ID
		/// </summary>
		int GetMaxId();
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(int id);
		/// <summary>
		/// 增加一批数据
		/// </summary>
		int Add(List<OBMEVAN.Data.Model.AccFirstOpenEmp> list);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(OBMEVAN.Data.Model.AccFirstOpenEmp model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(OBMEVAN.Data.Model.AccFirstOpenEmp model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(int id);
		/// <summary>
		/// 根据人员ID删除数据
		/// </summary>
		bool DeleteByUserID(int uid);
		/// <summary>
		/// 根据首卡开门ID删除数据
		/// </summary>
		bool DeleteByOpenID(int fid);
		/// <summary>
		/// 删除首卡开门中的一批人员
		/// </summary>
		bool DeleteByOpenIDAndUserList(int fid, string uidlist);
		/// <summary>
		/// 删除首卡开门中的一个人员
		/// </summary>
		bool DeleteByUserAndOpenID(int uid, int fid);
		/// <summary>
		/// 按条件删除数据
		/// </summary>
		bool Delete(string strWhere);
		/// <summary>
		/// 批量删除数据
		/// </summary>
		bool DeleteList(string idlist);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
	}
}
