using System.Data;
using OBMEVAN.Data.Model;
namespace OBMEVAN.Data.IDAL
{
	/// <summary>
	/// 接口层acc_firstopen
	/// </summary>
	public interface IAccFirstOpen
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
		int Add(OBMEVAN.Data.Model.AccFirstOpen model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(OBMEVAN.Data.Model.AccFirstOpen model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(int id);
		/// <summary>
		/// 批量删除数据
		/// </summary>
		bool DeleteList(string idlist);
		/// <summary>
		/// 根据时间段ID删除数据
		/// </summary>
		bool DeleteByTimeId(int id);
		/// <summary>
		/// 根据门ID删除数据
		/// </summary>
		bool DeleteByDoorId(int id);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
	}
}
