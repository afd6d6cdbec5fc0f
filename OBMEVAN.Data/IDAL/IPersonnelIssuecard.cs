using System.Data;
using OBMEVAN.Data.Model;
namespace OBMEVAN.Data.IDAL
{
	/// <summary>
	/// 接口层personnel_issuecard
	/// </summary>
	public interface IPersonnelIssuecard
	{
		/// <summary>
		/// 得到最大ID
		/// </summary>
		int GetMaxId();
		/// <summary>
		/// 是否存在该卡号
		/// </summary>
		bool ExistsCard(string cardNO);
		/// <summary>
		/// 判断指定人员是否发卡，返回卡片id
		/// </summary>
		int Search(int userID);
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(int id);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(OBMEVAN.Data.Model.PersonnelIssuecard model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(OBMEVAN.Data.Model.PersonnelIssuecard model);
		/// <summary>
		/// 根据人员ID删除数据
		/// </summary>
		bool DeleteByUserId(int userID);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(int id);
		/// <summary>
		/// 批量删除数据
		/// </summary>
		bool DeleteList(string idlist);
		/// <summary>
		/// 根据人员ID列表删除数据
		/// </summary>
		bool DeleteListByUserIDs(string idlist);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
	}
}
