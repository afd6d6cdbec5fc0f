using System.Data;
using OBMEVAN.Data.Model;
namespace OBMEVAN.Data.IDAL
{
	/// <summary>
	/// 接口层acc_morecardgroup
	/// </summary>
	public interface IAccMorecardGroup
	{
		/// <summary>
		/// 得到最大ID
		/// </summary>
		int GetMaxId();
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string id);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(OBMEVAN.Data.Model.AccMorecardGroup model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(OBMEVAN.Data.Model.AccMorecardGroup model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string id);
		/// <summary>
		/// 根据组合ID删除数据
		/// </summary>
		bool DeleteByCmbID(int cmbid);
		/// <summary>
		/// 根据人员组ID删除数据
		/// </summary>
		bool DeleteByGroupID(int groupid);
		/// <summary>
		/// 根据组合ID和人员组ID删除数据
		/// </summary>
		bool DeleteByGroupAndcmbID(int cmbid, int groupid);
		/// <summary>
		/// 按条件删除数据
		/// </summary>
		bool DeleteEx(string strwhere);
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
