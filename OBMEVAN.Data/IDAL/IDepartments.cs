using System.Data;
using OBMEVAN.Data.Model;
namespace OBMEVAN.Data.IDAL
{
	/// <summary>
	/// 接口层DEPARTMENTS
	/// </summary>
	public interface IDepartments
	{
		/// <summary>
		/// 得到最大ID
		/// </summary>
		int GetMaxId();
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(int DEPTID);
		/// <summary>
		/// 是否存在该部门名称
		/// </summary>
		bool ExistsDeptName(string name);
		/// <summary>
		/// 是否存在该部门编号
		/// </summary>
		bool ExistsCode(string code);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(OBMEVAN.Data.Model.Departments model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(OBMEVAN.Data.Model.Departments model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(int DEPTID);
		/// <summary>
		/// 批量删除数据
		/// </summary>
		bool DeleteList(string DEPTIDlist);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
	}
}
