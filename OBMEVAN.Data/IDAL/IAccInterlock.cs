using System.Data;
using OBMEVAN.Data.Model;
namespace OBMEVAN.Data.IDAL
{
	/// <summary>
	/// 接口层ACC_INTERLOCK
	/// </summary>
	public interface IAccInterlock
	{
		/// <summary>
		/// 得到最大ID
		/// </summary>
		int GetMaxId();
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(int ID);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int  Add(OBMEVAN.Data.Model.AccInterlock model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(OBMEVAN.Data.Model.AccInterlock model);
		/// <summary>
		/// 删除根据设备Id删除一条数据
		/// </summary>
		bool DeleteByDevID(int ID);
		/// <summary>
		///删除一条数据
		/// </summary>
		bool Delete(int ID);
		/// <summary>
		/// In AccInterlockDal, IDlist is a comma-separated list of ids. Blank input, no integer
		/// item or no deleted row all give false.
		/// </summary>
		bool DeleteList(string IDlist );
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
	}
}
