using System.Data;
using OBMEVAN.Data.Model;
namespace OBMEVAN.Data.IDAL
{
	/// <summary>
	/// 接口层Machines
	/// </summary>
	public interface IMachines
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
		/// 得到设备数量
		/// </summary>
		int MachineCount(string strWhere);
		/// <summary>
		/// 是否存在该名称
		/// </summary>
		bool Exists(string name, string filter = "");
		/// <summary>
		/// 是否存在该设备名称
		/// </summary>
		bool ExistsDevice(string device, string filter = "");
		/// <summary>
		/// 是否存在该IP
		/// </summary>
		bool ExistsIP(string ip, string filter = "");
		/// <summary>
		/// 是否存在该RS485地址
		/// </summary>
		bool ExistsRS485(int rs485, string filter = "");
		/// <summary>
		/// 是否存在该RS485地址
		/// </summary>
		bool ExistsRS485(int rs485, int SerialPort, string filter = "");
		/// <summary>
		/// 是否关联门禁区域
		/// </summary>
		bool ExistsArea(string areaID);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(OBMEVAN.Data.Model.Machines model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(OBMEVAN.Data.Model.Machines model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(int ID);
		/// <summary>
		/// 批量删除数据
		/// </summary>
		bool DeleteList(string IDlist);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
	}
}
