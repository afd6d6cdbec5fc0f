using System.Data;
using System.Collections.Generic;
using OBMEVAN.Data.Model;
namespace OBMEVAN.Data.IDAL
{
	/// <summary>
	/// 接口层acc_levelset_door_group
	/// </summary>
	public interface IAccLevelsetDoorGroup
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
		/// 增加一条数据
		/// </summary>
		int Add(OBMEVAN.Data.Model.AccLevelsetDoorGroup model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(OBMEVAN.Data.Model.AccLevelsetDoorGroup model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(int id);
		/// <summary>
		/// 根据门禁权限组ID删除数据
		/// </summary>
		bool DeleteByAcclevelsetID(int id);
		/// <summary>
		/// 根据门ID删除数据
		/// </summary>
		bool DeleteByDoorID(int id);
		/// <summary>
		/// 批量删除数据
		/// </summary>
		bool DeleteList(string idlist);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		/// <summary>
		/// 批量增加数据 (ADODB)
		/// </summary>
		bool AccLevelsetDoorGroup_Addnew(List<OBMEVAN.Data.Model.AccLevelsetDoorGroup> list);
	}
}
