using System.Data;
using OBMEVAN.Data.Model;
namespace OBMEVAN.Data.IDAL
{
	/// <summary>
	/// 接口层LevelDataClass
	/// </summary>
	public interface ILevelDataClass
	{
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList();
	}
}
