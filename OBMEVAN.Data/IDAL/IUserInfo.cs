using System.Data;
using System.Collections.Generic;
using OBMEVAN.Data.Model;
namespace OBMEVAN.Data.IDAL
{
	/// <summary>
	/// 接口层USERINFO
	/// </summary>
	public interface IUserInfo
	{
		/// <summary>
		/// 得到最大ID
		/// </summary>
		int GetMaxId();
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(int USERID);
		/// <summary>
		/// 是否存在该工号
		/// </summary>
		bool ExistsBadgenumber(string number);
		/// <summary>
		/// 是否存在该身份证号
		/// </summary>
		bool ExistsIdentitycard(string IDnumber);
		/// <summary>
		/// 是否存在该卡号
		/// </summary>
		bool ExistsCardNo(string cardno);
		/// <summary>
		/// 根据工号得到人员ID
		/// </summary>
		int GetUserID(string number);
		/// <summary>
		/// 部门是否存在
		/// </summary>
		bool ExistsDept(int deptID);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(OBMEVAN.Data.Model.UserInfo model);
		/// <summary>
		/// 增加一批数据
		/// </summary>
		int Add(List<OBMEVAN.Data.Model.UserInfo> list);
		/// <summary>
		/// 把人员加入多卡开门人员组
		/// </summary>
		void AddMutilGroup(int groupid, string userIDlist);
		/// <summary>
		/// 清空多卡开门人员组
		/// </summary>
		void DelMutilGroup(int groupid);
		/// <summary>
		/// 把人员移出多卡开门人员组
		/// </summary>
		void DelMutilGroup(string userIDlist);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(OBMEVAN.Data.Model.UserInfo model);
		/// <summary>
		/// 更新一批数据
		/// </summary>
		bool Update(List<OBMEVAN.Data.Model.UserInfo> list);
		/// <summary>
		/// 清空多卡开门人员组
		/// </summary>
		void DeleteGroupID(int groupId);
		/// <summary>
		/// 清空所有多卡开门人员组
		/// </summary>
		void DeleteGroupID();
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(int USERID);
		/// <summary>
		/// 批量删除数据
		/// </summary>
		bool DeleteList(string USERIDlist);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
	}
}
