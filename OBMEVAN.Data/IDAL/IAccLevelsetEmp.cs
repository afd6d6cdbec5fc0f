using System.Data;
using System.Collections.Generic;
using OBMEVAN.Data.Model;
namespace OBMEVAN.Data.IDAL
{
	/// <summary>
	/// 接口层acc_levelset_emp
	/// </summary>
	public interface IAccLevelsetEmp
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
		void Add(List<OBMEVAN.Data.Model.AccLevelsetEmp> list);
		/// <summary>
		/// 批量增加数据 (ADODB)
		/// </summary>
		bool AccLevelsetEmp_Addnew(List<OBMEVAN.Data.Model.AccLevelsetEmp> list);
		/// <summary>
		/// 增加一条数据 (共享连接)
		/// </summary>
		int AddEx(OBMEVAN.Data.Model.AccLevelsetEmp model);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(OBMEVAN.Data.Model.AccLevelsetEmp model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(OBMEVAN.Data.Model.AccLevelsetEmp model);
		/// <summary>
		/// 根据人员ID删除数据
		/// </summary>
		bool DeleteEmployee(int id);
		/// <summary>
		/// 根据门禁权限组ID删除数据
		/// </summary>
		bool DeleteByAcclevelsetID(int id);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(int id);
		/// <summary>
		/// 批量删除数据
		/// </summary>
		bool DeleteList(string idlist);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		/// <summary>
		/// 打开或关闭共享连接
		/// </summary>
		void IsConnectDb(bool isConnect);
	}
}
