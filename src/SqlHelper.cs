/*
 * Gives the tool its database access, and every helper opens a fresh connection from the shared
 * connectingStr. Login goes through OperateLoginSqlServer, which first probes the server with the
 * version check and switches connectingStr to the backup server if that probe fails. It then
 * checks the account against the test mode. JudgeMacIsCanSave and JudgeImeiIsCanSave decide
 * whether a record may be saved from the count of rows for that identifier and state. The
 * ReturnAdd methods build a message that describes the existing record.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

namespace TALVEBEX
{
	public static class SqlHelper
	{
		public static string SqlServer2 = $"server=db-backup.example,29452; database = TasProductDB; uid = sa; pwd = <password>;Connect Timeout=2";
		public static string SqlServer1 = $"server=db-main.example,29452; database = TasProductDB; uid = sa; pwd = <password>;Connect Timeout=2";
		/// <summary>
		/// Every helper reads this field on each call, so once OperateLoginSqlServer switches it to
		/// SqlServer2, all later queries in the process go there; both strings set Connect
		/// Timeout=2, so an unreachable server fails quickly.
		/// </summary>
		public static string connectingStr = SqlServer1;

		#region 操作数据库的静态方法
		/// <param name="sql">执行的SQL命令</param>
		/// <param name="paras">是SQL命令中用到所有参数 </param>
		/// <returns>返回查询结果中第一行第一列</returns>
		public static object ExecuteScalar(string sql, params SqlParameter[] paras)
		{
			// Each call opens its own connection and the using block disposes it; a query that
			// returns no rows gives null here.
			object result = null;
			using (SqlConnection conn = new SqlConnection(connectingStr))
			{
				SqlCommand cmd = new SqlCommand(sql, conn);
				// A caller that passes an explicit null, as GetMacFormDB does, skips parameter
				// binding.
				if (paras != null)
				{
					cmd.Parameters.Clear();
					cmd.Parameters.AddRange(paras);
				}
				conn.Open();
				result = cmd.ExecuteScalar();
			}
			return result;
		}

		/// <summary>
		/// 执行查询语句返回上面DataTable对象
		/// </summary>
		/// <param name="sql">执行的SQL命令</param>
		/// <returns>返回查询的结果表 </returns>
		/// <param name="paras">是SQL命令中用到所有参数 </param>
		public static DataTable GetDataTable(string sql, params SqlParameter[] paras)
		{
			DataTable dt = new DataTable();
			using (SqlConnection conn = new SqlConnection(connectingStr))
			{
				SqlCommand cmd = new SqlCommand(sql, conn);
				if (paras != null)
				{
					cmd.Parameters.Clear();
					cmd.Parameters.AddRange(paras);
				}
				SqlDataAdapter ad = new SqlDataAdapter();
				ad.SelectCommand = cmd;
				ad.Fill(dt);
				// Clearing detaches the parameters, so the same SqlParameter objects can be added
				// to another command afterwards.
				cmd.Parameters.Clear();//清空命令参数
			}
			return dt;
		}

		/// <summary>
		/// 执行增删改语句
		/// </summary>
		/// <param name="sql">执行的SQL命令</param>
		/// <param name="paras">是SQL命令中用到所有参数 </param>
		public static int ExecuteNonQuery(string sql, params SqlParameter[] paras)
		{
			int result = 0;
			using (SqlConnection conn = new SqlConnection(connectingStr))
			{
				SqlCommand cmd = new SqlCommand(sql, conn);
				if (paras != null)
				{
					cmd.Parameters.Clear();
					cmd.Parameters.AddRange(paras);
				}
				conn.Open();
				result = cmd.ExecuteNonQuery();
				cmd.Parameters.Clear();//清空命令参数
			}
			return result;
		}
		#endregion


		/// <summary>
		/// 获取下一个mac字符串
		/// </summary>
		public static string GetMacFormDB()
		{
			try
			{
				int count = 0;
				object retVal = ExecuteScalar("select count(*) from tasLanProductInfo", null);
				// An empty table returns an empty string rather than a first address, and any
				// failure, including an unreachable server, also ends in an empty string.
				if ((int)retVal <= 0)
				{
					return "";
				}
				// The next MAC comes from the row count: for 255 rows the count becomes 256, which
				// is formatted as the twelve hex digits 000000000100 and then split into the pairs
				// 00-00-00-00-01-00.
				count = (int)retVal + 1;
				string tempStr = default(string);
				tempStr = (count).ToString("X12");
				string macStr = tempStr.Substring(0, 2) + "-" + tempStr.Substring(2, 2) + "-" + tempStr.Substring(4, 2) + "-" + tempStr.Substring(6, 2) + "-" + tempStr.Substring(8, 2) + "-" + tempStr.Substring(10, 2);
				return macStr;
			}
			catch (Exception)
			{
				return "";
			}
		}

		/// <summary>
		/// 判断是否满足入库条件
		/// </summary>
		public static bool JudgeMacIsCanSave(ref string reason, string macStr, int testMode)
		{
			try
			{
				// Mode 0 saves without touching the database; modes 2 and 3 both count records in
				// state 2, and any other mode sets reason and refuses.
				if (testMode == 0)
				{
					//离线模式
					return true;
				}
				string cmd;
				if (testMode == 1)
				{
					cmd = "select count(1) from tasLanProductInfo where identifyNum=@identifyNum and tState=\'1\'";
				}
				else if (testMode == 2)
				{
					cmd = "select count(1) from tasLanProductInfo where identifyNum=@identifyNum and tState=\'2\'";
				}
				else if (testMode == 3)
				{
					//供应链复测
					cmd = "select count(1) from tasLanProductInfo where identifyNum=@identifyNum and tState=\'2\'";
				}
				else
				{
					reason = $"\r\n 非法测试模式";
					return false;
				}
				// A macStr that is null or shorter than two characters throws here, outside the
				// inner try, and reaches the outer catch, which fills reason.
				string macTail = macStr.Substring(0, 2);
				int macHeadInt = 0;
				try
				{
					// The first two characters are read as one hex byte; an odd value such as 0F
					// (15) shows a message box and refuses without setting reason, while 00 or A4
					// goes on to the count.
					macHeadInt = Convert.ToInt32(macTail, 16);
					if ((macHeadInt % 2) != 0)
					{
						MessageBox.Show($"\r\n MAC首地址不能为0", "错误提示");
						return false;
					}
				}
				catch (Exception)
				{
					MessageBox.Show($"\r\n 获取MAC首地址错误");
					return false;
				}
				SqlParameter[] paras = new SqlParameter[]
				{
					new SqlParameter("identifyNum", (object)macStr),
					new SqlParameter("testMode", (object)testMode)
				};

				// A missing or zero count lets modes 1 and 2 save and refuses mode 3; a nonzero
				// count refuses modes 1 and 2 and lets mode 3 save, so mode 3 needs an earlier
				// state 2 record.
				object retVal = ExecuteScalar(cmd, paras);
				if (null == retVal || retVal == DBNull.Value || ((int)retVal) == 0)
				{
					//此次MAC不是添加的最新版本 可以保存
					if (testMode == 1)
					{
						//工厂首测可以添加
						return true;
					}
					else if (testMode == 2)
					{
						//供应商复测该测试结果可以保存
						return true;
					}
					else if (testMode == 3)
					{
						//供应商复测这个为工厂测试结果 不可以保存
						return false;
					}
				}
				else
				{
					//因为此次MAC不是添加的最新版本，该MAC数据库在数据库中，
					if (testMode == 1)
					{
						//工厂测试不可以改写
						return false;
					}
					else if (testMode == 2)
					{
						//供应链测试不可以改写
						return false;
					}
					else if (testMode == 3)
					{
						//供应链复测可以添加
						return true;
					}
				}
				return false;
			}
			catch (Exception ex)
			{
				reason = $"\r\n判读是否可以入库异常{ex.Message.ToString()}";
				return false;
			}
		}

		public static string ReturnAddMacStrFailReason(string identify, int testMode)
		{
			try
			{
				// Mode 3 gets a fixed message without a query, which matches the case where the
				// save check refuses mode 3 because no state 2 record exists.
				if (testMode == 3)
					return $"\r\n 尚未进行供应链初测";
				string time = "";
				string version = "";
				string person = "";
				int personInt = -1;
				using (SqlConnection conn = new SqlConnection(connectingStr))
				{
					SqlCommand cmd = conn.CreateCommand();
					// For any mode other than 1 or 2, CommandText stays empty, so ExecuteReader
					// throws and the catch returns the exception text.
					if (testMode == 1)
						cmd.CommandText = $"select * from tasLanProductInfo where identifyNum=@identify and tState='1'";
					else if (testMode == 2)
						cmd.CommandText = $"select * from tasLanProductInfo where identifyNum=@identify and tState='2'";
					cmd.Parameters.Add(new SqlParameter("@identify", identify));
					conn.Open();
					SqlDataReader r = cmd.ExecuteReader();
					// Columns are read by position: 2 is the time, 3 the version and 4 the user
					// id; when several rows match the last one wins, and with no rows the id stays
					// -1.
					while (r.Read())
					{
						time = r.GetDateTime(2).ToString();
						version = r.GetString(3);
						personInt = r.GetInt32(4);
					}
					conn.Close();
				}
				person = GetTestName(personInt);
				return $"\r\nMacStr:{identify}已经入库" + $"\r\n入库时间:{time}" + $"\r\n入库版本:{version}" + $"\r\n入库人员编号:{personInt.ToString()}" + $"\r\n入库人员姓名{person}";
			}
			catch (Exception ex)
			{
				return $"\r\n 工厂首测添加数据库失败原因异常{ex.Message.ToString()}";
			}
		}

		/// <summary>
		/// 判断是否满足入库条件
		/// </summary>
		public static bool JudgeImeiIsCanSave(ref string reason, string macStr, int testMode)
		{
			try
			{
				if (testMode == 0)
				{
					//离线模式
					return true;
				}
				// Same decision as JudgeMacIsCanSave, but against tasProductInfo and without the
				// first-byte check.
				string cmd;
				if (testMode == 1)
				{
					cmd = "select count(1) from tasProductInfo where identifyNum=@identifyNum and tState=\'1\'";
				}
				else if (testMode == 2)
				{
					cmd = "select count(1) from tasProductInfo where identifyNum=@identifyNum and tState=\'2\'";
				}
				else if (testMode == 3)
				{
					//供应链复测
					cmd = "select count(1) from tasProductInfo where identifyNum=@identifyNum and tState=\'2\'";
				}
				else
				{
					reason = $"\r\n 非法测试模式";
					return false;
				}

				SqlParameter[] paras = new SqlParameter[]
				{
					new SqlParameter("identifyNum", (object)macStr),
					new SqlParameter("testMode", (object)testMode)
				};

				object retVal = ExecuteScalar(cmd, paras);
				if (null == retVal || retVal == DBNull.Value || ((int)retVal) == 0)
				{
					//此次MAC不是添加的最新版本 可以保存
					if (testMode == 1)
					{
						//工厂首测可以添加
						return true;
					}
					else if (testMode == 2)
					{
						//供应商复测该测试结果可以保存
						return true;
					}
					else if (testMode == 3)
					{
						//供应商复测这个为工厂测试结果 不可以保存
						return false;
					}
				}
				else
				{
					//因为此次MAC不是添加的最新版本，该MAC数据库在数据库中，
					if (testMode == 1)
					{
						//工厂测试不可以改写
						return false;
					}
					else if (testMode == 2)
					{
						//供应链测试不可以改写
						return false;
					}
					else if (testMode == 3)
					{
						//供应链复测可以添加
						return true;
					}
				}
				return false;
			}
			catch (Exception ex)
			{
				reason = $"\r\n判读是否可以入库异常{ex.Message.ToString()}";
				return false;
			}
		}

		public static string ReturnAddImeiFailReason(string identify, int testMode)
		{
			try
			{
				if (testMode == 3)
					return $"\r\n 尚未进行供应链初测";
				string time = "";
				string version = "";
				string person = "";
				int personInt = -1;
				// Mirrors ReturnAddMacStrFailReason against tasProductInfo, with the same
				// empty-command case and the same -1 id when nothing matches.
				using (SqlConnection conn = new SqlConnection(connectingStr))
				{
					SqlCommand cmd = conn.CreateCommand();
					if (testMode == 1)
						cmd.CommandText = $"select * from tasProductInfo where identifyNum=@identify and tState='1'";
					else if (testMode == 2)
						cmd.CommandText = $"select * from tasProductInfo where identifyNum=@identify and tState='2'";
					cmd.Parameters.Add(new SqlParameter("@identify", identify));
					conn.Open();
					SqlDataReader r = cmd.ExecuteReader();
					while (r.Read())
					{
						time = r.GetDateTime(2).ToString();
						version = r.GetString(3);
						personInt = r.GetInt32(4);
					}
					conn.Close();
				}
				person = GetTestName(personInt);
				return $"\r\nMacStr:{identify}已经入库" + $"\r\n入库时间:{time}" + $"\r\n入库版本:{version}" + $"\r\n入库人员编号:{personInt.ToString()}" + $"\r\n入库人员姓名{person}";
			}
			catch (Exception ex)
			{
				return $"\r\n 工厂首测添加数据库失败原因异常{ex.Message.ToString()}";
			}
		}

		/// <summary>
		/// 获取测试模式 字符串
		/// </summary>
		public static string ReturnTestModeName(int tMode)
		{
			if (tMode == 0)
				return $" 测试模式:离线模式";
			if (tMode == 1)
				return $" 测试模式:工厂首测";
			if (tMode == 2)
				return $" 测试模式:供应链初测";
			if (tMode == 3)
				return $" 测试模式:供应链复测";
			return "";
		}

		private static string GetTestName(int tPerson)
		{
			// Returns the remark of the last matching row, or an empty string when none matches;
			// this method has no try, so failures propagate to the caller.
			string name = "";
			using (SqlConnection conn = new SqlConnection(connectingStr))
			{
				SqlCommand cmd = conn.CreateCommand();
				cmd.CommandText = $"select remark from [TasProductDB].[dbo].[UserLoginTable] where userId=@userId";
				cmd.Parameters.Add(new SqlParameter("@userId", tPerson));
				conn.Open();
				SqlDataReader r = cmd.ExecuteReader();
				while (r.Read())
				{
					name = r.GetString(0);
				}
				conn.Close();
			}
			return name;
		}

		/// <summary>
		/// 获取测试工具版本
		/// </summary>
		public static int GetNetestTool(int toolType)
		{
			// Any exception, including a failed connection, returns -1, and every other path
			// returns 0; OperateLoginSqlServer treats -1 as a database failure.
			try
			{
				string localVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
				localVersion = localVersion.Replace(".", "").Replace(" ", "");
				int localVersionInt = 0;
				int curVersionInt = 0;
				try
				{
					localVersionInt = Convert.ToInt32(localVersion);
				}
				catch (Exception ex)
				{
					MessageBox.Show($"\r\n获取工具版本失败，请联系管理员{ex.Message.ToString()}");
					return 0;
				}
				using (SqlConnection conn = new SqlConnection(connectingStr))
				{
					SqlCommand cmd = conn.CreateCommand();
					cmd.Connection = conn;
					if (toolType == 0)
					{
						//测试端
						cmd.CommandText = $"select version " + $"from ProductTestToolTable " + $"where version = (select max(version) from ProductTestToolTable)";
					}
					else
					{
						//设置端
						cmd.CommandText = $"select version " + $"from SetToolTable " + $"where version = (select max(version) from SetToolTable)";
					}

					conn.Open();
					SqlDataReader r = cmd.ExecuteReader();
					while (r.Read())
					{
						// With no rows the value stays 0 and no update is offered; a stored 124
						// against a local 123 prompts for download.
						curVersionInt = r.GetInt32(0);
					}
					r.Close();
					conn.Close();
					if (curVersionInt <= localVersionInt)
						return 0;
					//存在最新版本
					DialogResult result = MessageBox.Show($"\r\n 当前有最新版本{curVersionInt.ToString()}工具，是否下载更新", "更新提示", MessageBoxButtons.OKCancel);
					if (result == DialogResult.Cancel)
					{
						return 0;
					}
					FolderBrowserDialog fbd = new FolderBrowserDialog();
					if (fbd.ShowDialog() != DialogResult.OK)
					{
						MessageBox.Show($"\r\n 路径未确认更新失败", "更新失败");
						return 0;
					}
					string currentFoldername = fbd.SelectedPath;

					if (toolType == 0)
					{
						//测试端
						cmd.CommandText = $"select * from ProductTestToolTable " + $"where version = (select max(version) from ProductTestToolTable)";
					}
					else
					{
						//设置端
						cmd.CommandText = $"select * " + $"from SetToolTable " + $"where version = (select max(version) from SetToolTable)";
					}

					conn.Open();
					r = cmd.ExecuteReader();
					while (r.Read())
					{
						// Column 4 holds a path whose file name is reused for the saved copy, and
						// column 1 is read as the file content stream.
						string fileName = Path.GetFileName(r.GetString(4));
						Stream getStream = r.GetStream(1);
						r.Close();
						conn.Close();
						currentFoldername = currentFoldername + "\\" + fileName;
						using (FileStream fs = File.Create(currentFoldername))
						{
							getStream.Seek(0, SeekOrigin.Begin);
							getStream.CopyTo(fs);
						}
						MessageBox.Show($"\r\n 最新版本下载成功\r\n\r\n目录位置：{currentFoldername}\r\n\r\n点击确认关闭该程序", "下载成功", System.Windows.Forms.MessageBoxButtons.OK);
						// After a successful download the process ends here; when no row is found,
						// the method falls through and returns 0.
						Environment.Exit(0);
						return 0;
					}
					conn.Close();
					return 0;
				}
			}
			catch (Exception)
			{
				return -1;
			}
		}
		#region 数据库登录


		/// <summary>
		/// sqlserver登录账户
		/// </summary>
		/// <param name="uId"></param>
		/// <param name="testMode"></param>
		/// <param name="uName"></param>
		/// <param name="uPwd"></param>
		private static bool LoginSqlServer(ref string reason, ref int uId, int testMode, string uName, string uPwd)
		{
			try
			{
				// utype starts at 1, so with no matching row a mode 1 login reports the
				// factory-account rule rather than a wrong password.
				int utype = 1;
				using (SqlConnection conn = new SqlConnection(connectingStr))
				{
					SqlCommand cmd = conn.CreateCommand();
					cmd.CommandText = $"select * from UserLoginTable where UserName=@UserName and UserPwd=@UserPwd";
					cmd.Parameters.Add(new SqlParameter("@UserName", uName));
					cmd.Parameters.Add(new SqlParameter("@UserPwd", uPwd));
					conn.Open();
					SqlDataReader res = cmd.ExecuteReader();
					while (res.Read())
					{
						uId = res.GetInt32(0);
						utype = res.GetInt32(4);
					}
					res.Close();
				}
				// Account type 0 may run only mode 1, and mode 1 accepts only type 0; both rules
				// are checked before the id.
				if (testMode == 1 && utype != 0)
				{
					reason = $"\r\n工厂初测只能由工厂账号进行";
					return false;
				}
				else if (utype == 0 && !(testMode == 1))
				{
					reason = $"\r\n工厂账号只能进行工厂初测";
					return false;
				}
				// uId is overwritten only when a row matches, so callers should pass 0 or less,
				// because any positive value passed in counts as a successful login.
				if (uId > 0)
				{
					return true;
				}
				reason = $"\r\n账号或密码错误";
				return false;
			}
			catch (Exception ex)
			{
				reason = $"\r\n数据库登录失败" + ex.Message.ToString();
				return false;
			}
		}

		/// <summary>
		/// 登录账户账户
		/// </summary>
		/// <param name="uId"></param>
		/// <param name="testmode"></param>
		/// <param name="uName"></param>
		/// <param name="uPwd"></param>
		public static bool OperateLoginSqlServer(ref string reason, ref int uId, int testmode, string uName, string uPwd)
		{
			// The full update check doubles as the connection probe: a -1 switches the process to
			// SqlServer2 for good and probes once more, and a download offered here may end the
			// process before login.
			if (GetNetestTool(0) == -1)
			{
				connectingStr = SqlServer2;
				if (GetNetestTool(0) == -1)
				{
					MessageBox.Show($"\r\n 备用数据库链接失败， 请联系管理员", "错误提示", MessageBoxButtons.OK);
					return false;
				}
			}
			if (LoginSqlServer(ref reason, ref uId, testmode, uName, uPwd))
			{
				return true;//测试时不需要判断用户ID
			}
			return false;
		}
		#endregion 数据库登录

	}
}
