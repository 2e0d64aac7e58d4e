/*
 * Builds one unopened SqlConnection when constructed, and sets its connection string from the
 * application's configuration.
 */
using System;
using System.ComponentModel;

namespace VELTETO
{
	/// <summary>
	/// 数据库连接组件。连接字符串取自运行程序 .config 中名为 VELTETO 的连接字符串。
	/// </summary>
	public class Component1 : System.ComponentModel.Component
	{
		public System.Data.SqlClient.SqlConnection sqlConnection1;

		public Component1()
		{
			// A missing VELTETO entry makes the configuration lookup return null, so the
			// constructor throws.
			InitializeComponent();
		}

		#region 组件设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
			// 
			// sqlConnection1
			// 
			this.sqlConnection1.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["VELTETO"].ConnectionString;
		}
		#endregion
	}
}
