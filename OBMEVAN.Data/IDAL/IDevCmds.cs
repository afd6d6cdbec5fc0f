using System.Data;
using OBMEVAN.Data.Model;
namespace OBMEVAN.Data.IDAL
{
	/// <summary>
	/// 接口层devcmds
	/// </summary>
	public interface IDevCmds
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
		void Add(OBMEVAN.Data.Model.DevCmds model);
		/// <summary>
		/// 增加一条数据 (共享连接)
		/// </summary>
		void AddEx(OBMEVAN.Data.Model.DevCmds model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(OBMEVAN.Data.Model.DevCmds model);
		/// <summary>
		/// 更新指令执行结果
		/// </summary>
		bool UpdateEx(OBMEVAN.Data.Model.DevCmds model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(int id);
		/// <summary>
		/// 批量删除数据
		/// </summary>
		bool DeleteList(string idlist);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		/// <summary>
		/// 清除指令队列中超过一个月并且已完成的指令
		/// </summary>
		void Clear();
	}
}
