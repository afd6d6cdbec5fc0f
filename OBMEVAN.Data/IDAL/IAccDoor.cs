using System.Data;
using OBMEVAN.Data.Model;
namespace OBMEVAN.Data.IDAL
{
	/// <summary>
	/// 接口层acc_door
	/// </summary>
	public interface IAccDoor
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
		/// 是否存在该名称
		/// </summary>
		bool Exists(string name);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(OBMEVAN.Data.Model.AccDoor model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(OBMEVAN.Data.Model.AccDoor model);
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
		/// 获取记录总数
		/// </summary>
		int GetListCount(string strWhere);
		/// <summary>
		/// 获取记录列表 (共享连接)
		/// </summary>
		DataSet GetListCount(string strWhere, bool isConect);
		/// <summary>
		/// 打开或关闭共享连接
		/// </summary>
		void IsConnectDb(bool isConnect);
	}
}
