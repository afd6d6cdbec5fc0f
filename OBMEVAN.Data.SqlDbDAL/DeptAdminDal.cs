/*
 * Implements IDeptAdmin with only a parameterless constructor.
 */
using OBMEVAN.Data.IDAL;
namespace OBMEVAN.Data.SqlDbDAL
{
	/// <summary>
	/// 数据访问类:DeptAdmin（插件注册的服务，没有成员）
	/// </summary>
	public class DeptAdminDal:IDeptAdmin
	{
		public DeptAdminDal()
		{}
	}
}
