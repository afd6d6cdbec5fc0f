using System.Data;
using System.Collections.Generic;
using OBMEVAN.Data.Model;
namespace OBMEVAN.Data.IDAL
{
	/// <summary>
	/// 接口层CHECKINOUT
	/// </summary>
	public interface ICheckInOut
	{
		/// <summary>
		/// 得到最大ID
		/// </summary>
		int GetMaxId();
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(int USERID);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(OBMEVAN.Data.Model.CheckInOut model);
		/// <summary>
		/// 增加一批数据
		/// </summary>
		int Add(List<OBMEVAN.Data.Model.CheckInOut> list);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(OBMEVAN.Data.Model.CheckInOut model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(int USERID);
		/// <summary>
		/// 批量删除数据
		/// </summary>
		bool DeleteList(string USERIDlist);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
	}
}
