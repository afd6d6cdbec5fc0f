/*
 * Reads and writes rows of the AttParam table, a name, type and value store addressed by PARANAME,
 * through the static DbHelperSQL helper and the AttParam model. Exists, Delete and DeleteList bind
 * names as NVarChar(20) parameters, and Add and Update bind all three columns. GetModel embeds the
 * quoted name in the statement text, and GetList appends a condition supplied by the caller.
 * DataConvert maps one selected row to a model, and GetModel uses it for the first match.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using OBMEVAN.Data.IDAL;
using OBMEVAN.Data.DBUtility;
using OBMEVAN.Data.Model;
namespace OBMEVAN.Data.SqlDbDAL
{
	/// <summary>
	/// 数据访问类:AttParam
	/// </summary>
	public class AttParamDal:IAttParam
	{
		public AttParamDal()
		{}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string PARANAME)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from AttParam");
			strSql.Append(" where PARANAME=@PARANAME ");
			SqlParameter[] parameters = {
					new SqlParameter("@PARANAME", SqlDbType.NVarChar,20)			};
			parameters[0].Value = PARANAME;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(OBMEVAN.Data.Model.AttParam model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into AttParam(");
			strSql.Append("PARANAME,PARATYPE,PARAVALUE)");
			strSql.Append(" values (");
			strSql.Append("@PARANAME,@PARATYPE,@PARAVALUE)");
			SqlParameter[] parameters = {
					new SqlParameter("@PARANAME", SqlDbType.NVarChar,20),
					new SqlParameter("@PARATYPE", SqlDbType.NVarChar,2),
					new SqlParameter("@PARAVALUE", SqlDbType.NVarChar,100)};
			parameters[0].Value = model.PARANAME;
			parameters[1].Value = model.PARATYPE;
			parameters[2].Value = model.PARAVALUE;

			 // The result of ExecuteSql is discarded here, so the caller gets no count of inserted
			 // rows.
			 DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(OBMEVAN.Data.Model.AttParam model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update AttParam set ");
			strSql.Append("PARATYPE=@PARATYPE,");
			strSql.Append("PARAVALUE=@PARAVALUE");
			// PARANAME only locates the row, so Update can change the type and value but never the
			// name. An unknown name updates nothing and returns false.
			strSql.Append(" where PARANAME=@PARANAME ");
			SqlParameter[] parameters = {
					new SqlParameter("@PARATYPE", SqlDbType.NVarChar,2),
					new SqlParameter("@PARAVALUE", SqlDbType.NVarChar,100),
					new SqlParameter("@PARANAME", SqlDbType.NVarChar,20)};
			parameters[0].Value = model.PARATYPE;
			parameters[1].Value = model.PARAVALUE;
			parameters[2].Value = model.PARANAME;

			int rows=DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string PARANAME)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from AttParam ");
			strSql.Append(" where PARANAME=@PARANAME ");
			SqlParameter[] parameters = {
					new SqlParameter("@PARANAME", SqlDbType.NVarChar,20)			};
			parameters[0].Value = PARANAME;

			int rows=DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string PARANAMElist )
		{
			// A null list is treated as empty, and an empty string still splits into one item, so
			// that input targets a PARANAME equal to "".
			string[] items = (PARANAMElist ?? "").Split(',');
			// Each item becomes its own parameter, @PARANAME0, @PARANAME1 and so on, so the names
			// reach the database as values and not as SQL text.
			SqlParameter[] parameters = new SqlParameter[items.Length];
			StringBuilder nameSql=new StringBuilder();
			for (int i = 0; i < items.Length; i++)
			{
				string name = items[i].Trim();
				// A name wrapped in single quotes is unwrapped and its doubled quotes collapsed.
				// The input "'a','b''c'" deletes a and b'c, and a bare a,b gives the same names. A
				// lone quote is shorter than two characters and is kept as it is.
				if (name.Length >= 2 && name.StartsWith("'") && name.EndsWith("'"))
				{
					name = name.Substring(1, name.Length - 2).Replace("''", "'");
				}
				if (i > 0)
				{
					nameSql.Append(",");
				}
				nameSql.Append("@PARANAME" + i);
				parameters[i] = new SqlParameter("@PARANAME" + i, SqlDbType.NVarChar, 20);
				parameters[i].Value = name;
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from AttParam ");
			strSql.Append(" where PARANAME in ("+nameSql + ")  ");
			// Returns true when any listed name was deleted.
			int rows=DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}


		/// <summary>
		/// 数据转换
		/// </summary>
		public OBMEVAN.Data.Model.AttParam DataConvert(DataRow dr)
		{
			OBMEVAN.Data.Model.AttParam model=new OBMEVAN.Data.Model.AttParam();
			
			// NULL and empty columns both leave the property unset, so an empty PARAVALUE reads
			// back the same as a NULL one.
			if (dr["PARANAME"] != null && dr["PARANAME"].ToString() != "")
			{
				model.PARANAME=dr["PARANAME"].ToString();
			}

			if (dr["PARATYPE"] != null && dr["PARATYPE"].ToString() != "")
			{
				model.PARATYPE=dr["PARATYPE"].ToString();
			}

			if (dr["PARAVALUE"] != null && dr["PARAVALUE"].ToString() != "")
			{
				model.PARAVALUE=dr["PARAVALUE"].ToString();
			}

			return model;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public OBMEVAN.Data.Model.AttParam GetModel(string PARANAME)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" PARANAME,PARATYPE,PARAVALUE ");
			strSql.Append(" from AttParam ");
			// The name goes into a string literal with each single quote doubled, so O'Neil
			// becomes 'O''Neil'. A null name searches for the empty string.
			strSql.Append(" where PARANAME='"+(PARANAME ?? "").Replace("'", "''")+"' ");
			DataSet ds=DbHelperSQL.Query(strSql.ToString());

			// Returns null when no row matches, otherwise the model built from the first row.
			if(ds!=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
			{
				return DataConvert(ds.Tables[0].Rows[0]);
			}
			else
			{
				return null;
			}
		}


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select PARANAME,PARATYPE,PARAVALUE ");
			strSql.Append(" FROM AttParam ");
			// strWhere must not be null, because Trim is called on it. A blank filter returns
			// every parameter row.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}
	}
}
