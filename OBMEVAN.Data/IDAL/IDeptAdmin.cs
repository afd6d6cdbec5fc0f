using System.Data;
using OBMEVAN.Data.Model;
namespace OBMEVAN.Data.IDAL
{
	/// <summary>
	/// 接口层DeptAdmin
	/// </summary>
	public interface IDeptAdmin
	{
	}
}
