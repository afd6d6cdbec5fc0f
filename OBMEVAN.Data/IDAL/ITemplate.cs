using System.Data;
using System.Collections.Generic;
using OBMEVAN.Data.Model;
namespace OBMEVAN.Data.IDAL
{
	/// <summary>
	/// 接口层TEMPLATE
	/// </summary>
	public interface ITemplate
	{
		/// <summary>
		/// 得到最大ID
		/// </summary>
		int GetMaxId();
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(int TEMPLATEID);
		/// <summary>
		/// 增加一批数据
		/// </summary>
		void Add(List<OBMEVAN.Data.Model.Template> list);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(OBMEVAN.Data.Model.Template model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(OBMEVAN.Data.Model.Template model);
		/// <summary>
		/// 更新一批数据
		/// </summary>
		void Update(List<OBMEVAN.Data.Model.Template> list);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(int TEMPLATEID);
		/// <summary>
		/// 批量删除数据
		/// </summary>
		bool DeleteList(string TEMPLATEIDlist);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
	}
}
