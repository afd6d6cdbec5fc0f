using System.Data;
using OBMEVAN.Data.Model;
namespace OBMEVAN.Data.IDAL
{
	/// <summary>
	/// 接口层AttParam
	/// </summary>
	public interface IAttParam
	{
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string PARANAME);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		void Add(OBMEVAN.Data.Model.AttParam model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(OBMEVAN.Data.Model.AttParam model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string PARANAME);
		/// <summary>
		/// 批量删除数据
		/// </summary>
		bool DeleteList(string PARANAMElist);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
	}
}
