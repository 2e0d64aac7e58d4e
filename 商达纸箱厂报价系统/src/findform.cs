/*
 * Shows a query dialog over one table: the caller passes column names, their display names and the
 * table name, and the user fills up to four rows, each a field, a comparison, a value and, from
 * row two on, an AND/OR joiner. On OK the handler checks each filled row in order, maps the shown
 * field name back to its column by index, and appends a quoted condition to return_sql. It stops
 * at the first incomplete row. Choosing a field resets that row's comparison and joiner, the clear
 * button empties every input, and closing turns a query with no conditions into an empty string.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
namespace 商达纸箱厂报价系统
{
	/// <summary>
	/// Search dialog that builds a SELECT on one table from up to four rows of field, comparison
	/// and value. The caller reads return_sql after it closes.
	/// </summary>
	public class findform : VELTETO.standform
	{
		/// <summary>
		/// Set to the bare prefix by the constructor, rebuilt by the OK button and emptied on close
		/// when no condition was added. With the parameterless constructor it stays null until OK
		/// is pressed.
		/// </summary>
		public string return_sql;        //主要,用以返回构造条件
		/// <summary>
		/// Column names in the same order as the field pickers' items; button1_Click reads it at
		/// the index the picker reports.
		/// </summary>
		public string[] searchid;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox T_value3;
		private System.Windows.Forms.TextBox T_value2;
		private System.Windows.Forms.TextBox T_value1;
		private System.Windows.Forms.TextBox T_value4;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Table name for the prefix; button1_Click and findform_Closing each rebuild the prefix
		/// from it, and the empty-query check depends on both building the same string.
		/// </summary>
		private string ss;
		private VELTETO.LingComboBox comboBox1;
		private VELTETO.LingComboBox comboBox2;
		private VELTETO.LingComboBox comboBox3;
		private VELTETO.LingComboBox comboBox4;
		private VELTETO.LingComboBox comboBox5;
		private VELTETO.LingComboBox comboBox6;
		private VELTETO.LingComboBox comboBox7;
		private VELTETO.LingComboBox comboBox8;
		private VELTETO.LingComboBox comboBox9;
		private VELTETO.LingComboBox comboBox10;
		private VELTETO.LingComboBox comboBox11;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public findform()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			// With this constructor the field pickers have no items, so any row with a value is
			// refused at the field check.
			ss="";
		}
		/// <summary>
		/// s1 holds column names for the SQL and s2 the names shown in the field pickers, matched
		/// by index, so s2 needs at least s1.Length items. If s1 is empty, return_sql, searchid and
		/// ss stay unset.
		/// </summary>
		public findform(string[] s1,string[] s2,string stable)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			int i;
			for(i=0;i<s1.Length;i++)
			{
				// The four field pickers, one per row, get the same list in the same order.
				this.comboBox5.Items.Add(s2[i].ToString());
				this.comboBox6.Items.Add(s2[i].ToString());
				this.comboBox7.Items.Add(s2[i].ToString());
				this.comboBox8.Items.Add(s2[i].ToString());
				// This prefix must match the strings rebuilt in button1_Click and findform_Closing
				// exactly, including the two spaces after SELECT. Otherwise a query with no
				// conditions is not reset to empty.
				return_sql = "SELECT  * FROM "+stable+" WHERE ";
				searchid=s1;
				ss=stable;
			}

		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(findform));
			this.button3 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.comboBox11 = new VELTETO.LingComboBox(this.components);
			this.comboBox10 = new VELTETO.LingComboBox(this.components);
			this.comboBox8 = new VELTETO.LingComboBox(this.components);
			this.comboBox7 = new VELTETO.LingComboBox(this.components);
			this.comboBox6 = new VELTETO.LingComboBox(this.components);
			this.comboBox4 = new VELTETO.LingComboBox(this.components);
			this.comboBox3 = new VELTETO.LingComboBox(this.components);
			this.comboBox2 = new VELTETO.LingComboBox(this.components);
			this.T_value3 = new System.Windows.Forms.TextBox();
			this.T_value2 = new System.Windows.Forms.TextBox();
			this.T_value1 = new System.Windows.Forms.TextBox();
			this.T_value4 = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBox1 = new VELTETO.LingComboBox(this.components);
			this.comboBox5 = new VELTETO.LingComboBox(this.components);
			this.comboBox9 = new VELTETO.LingComboBox(this.components);
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();

			#region 按钮
			this.button3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button3.Location = new System.Drawing.Point(448, 256);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(88, 32);
			this.button3.TabIndex = 3;
			this.button3.Text = "取消(&X)";
			this.button3.Click += new		System.EventHandler(this.button3_Click);
			this.button2.Location = new System.Drawing.Point(344, 256);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(88, 32);
			this.button2.TabIndex = 2;
			this.button2.Text = "消除(A)";
			this.button2.Click += new		System.EventHandler(this.button2_Click);
			this.button1.Location = new System.Drawing.Point(224, 256);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(88, 32);
			this.button1.TabIndex = 1;
			this.button1.Text = "确定(&C)";
			this.button1.Click += new		System.EventHandler(this.button1_Click);
			#endregion

			#region 整框
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.comboBox11);
			this.groupBox1.Controls.Add(this.comboBox10);
			this.groupBox1.Controls.Add(this.comboBox8);
			this.groupBox1.Controls.Add(this.comboBox7);
			this.groupBox1.Controls.Add(this.comboBox6);
			this.groupBox1.Controls.Add(this.comboBox4);
			this.groupBox1.Controls.Add(this.comboBox3);
			this.groupBox1.Controls.Add(this.comboBox2);
			this.groupBox1.Controls.Add(this.T_value3);
			this.groupBox1.Controls.Add(this.T_value2);
			this.groupBox1.Controls.Add(this.T_value1);
			this.groupBox1.Controls.Add(this.T_value4);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.comboBox1);
			this.groupBox1.Controls.Add(this.comboBox5);
			this.groupBox1.Controls.Add(this.comboBox9);
			this.groupBox1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.groupBox1.Location = new System.Drawing.Point(8, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(688, 216);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
			#endregion

			#region label  标签
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(88, 160);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(72, 16);
			this.label7.TabIndex = 18;
			this.label7.Text = "条件四：";
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(88, 128);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(72, 16);
			this.label6.TabIndex = 17;
			this.label6.Text = "条件三：";
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(88, 96);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(72, 16);
			this.label5.TabIndex = 16;
			this.label5.Text = "条件二：";
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(88, 56);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(72, 16);
			this.label4.TabIndex = 15;
			this.label4.Text = "条件一：";
			#endregion

			#region ComboBox 下拉框
			this.comboBox11.Items.AddRange(new object[] {"且","或"});
			this.comboBox11.Location = new System.Drawing.Point(168, 152);
			this.comboBox11.Name = "comboBox11";
			this.comboBox11.Size = new System.Drawing.Size(64, 24);
			this.comboBox11.TabIndex = 11;
			this.comboBox10.Items.AddRange(new object[] {"且","或"});
			this.comboBox10.Location = new System.Drawing.Point(168, 120);
			this.comboBox10.Name = "comboBox10";
			this.comboBox10.Size = new System.Drawing.Size(64, 24);
			this.comboBox10.TabIndex = 7;
			this.comboBox8.Location = new System.Drawing.Point(248, 152);
			this.comboBox8.Name = "comboBox8";
			this.comboBox8.Size = new System.Drawing.Size(144, 24);
			this.comboBox8.TabIndex = 12;
			this.comboBox8.SelectedIndexChanged += new System.EventHandler(this.comboBox8_SelectedIndexChanged);
			this.comboBox7.Location = new System.Drawing.Point(248, 120);
			this.comboBox7.Name = "comboBox7";
			this.comboBox7.Size = new System.Drawing.Size(144, 24);
			this.comboBox7.TabIndex = 8;
			this.comboBox7.SelectedIndexChanged += new System.EventHandler(this.comboBox7_SelectedIndexChanged);
			this.comboBox6.Location = new System.Drawing.Point(248, 88);
			this.comboBox6.Name = "comboBox6";
			this.comboBox6.Size = new System.Drawing.Size(144, 24);
			this.comboBox6.TabIndex = 4;
			this.comboBox6.SelectedIndexChanged += new System.EventHandler(this.comboBox6_SelectedIndexChanged);
			this.comboBox4.Items.AddRange(new object[] {"等于","包含","大于","小于","大于或等于","小于或等于"});
			this.comboBox4.Location = new System.Drawing.Point(408, 152);
			this.comboBox4.Name = "comboBox4";
			this.comboBox4.Size = new System.Drawing.Size(104, 24);
			this.comboBox4.TabIndex = 13;
			this.comboBox4.Text = "包含";
			this.comboBox3.Items.AddRange(new object[] {"等于","包含","大于","小于","大于或等于","小于或等于"});
			this.comboBox3.Location = new System.Drawing.Point(408, 120);
			this.comboBox3.Name = "comboBox3";
			this.comboBox3.Size = new System.Drawing.Size(104, 24);
			this.comboBox3.TabIndex = 9;
			this.comboBox3.Text = "包含";
			this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
			//	等于	包含	大于	小于	大于或等于	小于或等于	
			this.comboBox2.Items.AddRange(new object[] {"等于","包含","大于","小于","大于或等于","小于或等于"});
			this.comboBox2.Location = new System.Drawing.Point(408, 88);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(104, 24);
			this.comboBox2.TabIndex = 5;
			this.comboBox2.Text = "包含";
			#endregion

			#region TextBox
			this.T_value3.Location = new System.Drawing.Point(520, 120);
			this.T_value3.Name = "T_value3";
			this.T_value3.Size = new System.Drawing.Size(144, 26);
			this.T_value3.TabIndex = 10;
			this.T_value2.Location = new System.Drawing.Point(520, 88);
			this.T_value2.Name = "T_value2";
			this.T_value2.Size = new System.Drawing.Size(144, 26);
			this.T_value2.TabIndex = 6;
			this.T_value1.Location = new System.Drawing.Point(520, 56);
			this.T_value1.Name = "T_value1";
			this.T_value1.Size = new System.Drawing.Size(144, 26);
			this.T_value1.TabIndex = 2;
			this.T_value4.Location = new System.Drawing.Point(520, 152);
			this.T_value4.Name = "T_value4";
			this.T_value4.Size = new System.Drawing.Size(144, 26);
			this.T_value4.TabIndex = 14;
			#endregion

			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(288, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 16);
			this.label2.TabIndex = 3;
			this.label2.Text = "关键字";
			this.comboBox1.Items.AddRange(new object[] {"等于","包含","大于","小于","大于或等于","小于或等于"});
			this.comboBox1.Location = new System.Drawing.Point(408, 56);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(104, 24);
			this.comboBox1.TabIndex = 1;
			this.comboBox1.Text = "包含";
			this.comboBox5.Location = new System.Drawing.Point(248, 56);
			this.comboBox5.Name = "comboBox5";
			this.comboBox5.Size = new System.Drawing.Size(144, 24);
			this.comboBox5.TabIndex = 0;
			this.comboBox5.SelectedIndexChanged += new System.EventHandler(this.comboBox5_SelectedIndexChanged);
			this.comboBox9.Items.AddRange(new object[] {"且","或"});
			this.comboBox9.Location = new System.Drawing.Point(168, 88);
			this.comboBox9.Name = "comboBox9";
			this.comboBox9.Size = new System.Drawing.Size(64, 24);
			this.comboBox9.TabIndex = 3;
			this.AutoScaleBaseSize = new System.Drawing.Size(8, 19);
			this.CancelButton = this.button3;
			this.ClientSize = new System.Drawing.Size(714, 305);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "findform";
			this.Text = "数据查询";
			this.Load += new System.EventHandler(this.findform_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.findform_Closing);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Rows map to controls by position: row one is comboBox5, comboBox1 and T_value1. Rows two
		/// to four use comboBox6 to 8 for the field, comboBox2 to 4 for the comparison, T_value2 to
		/// 4 for the value and comboBox9 to 11 for the joiner.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			int i;
			string j;
			// Each press builds the query afresh, so a press after a refused row does not add
			// the rows before it a second time.
			return_sql="SELECT  * FROM "+ss+" WHERE ";
			// A row with an empty value is skipped, and its field and comparison pickers are not
			// checked.
			if(this.T_value1.Text !="")
			{
				// A typed field name that matches no item gives -1 and the row is refused; a match
				// gives the index used below.
				if(this.comboBox5.FindStringExact(this.comboBox5.Text)<0)
				{
					MessageBox.Show("请选择比较内容！","系统提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					this.comboBox5.Focus();
					return;
				}
				// Only an empty comparison is refused here; text that matches none of the six
				// cases passes, and the switch then appends nothing for that row.
				if(this.comboBox1.Text =="")
				{
					MessageBox.Show("请选择比较关系！","系统提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					this.comboBox1.Focus();
					return;
				}
				// The picker items were added in s1 order, so the index of the picked or typed name
				// also indexes searchid, mapping the shown name to its column.
				i=comboBox5.FindStringExact(comboBox5.Text);
				// The text is trimmed first, so a comparison with stray spaces still matches its
				// case.
				switch (comboBox1.Text.Trim())
				{
					case "等于":
						// Single quotes are doubled so the value stays inside the SQL literal, for
						// example a'b becomes 'a''b'. Every comparison wraps the value in quotes.
						return_sql+= searchid[i].ToString()+"='"+T_value1.Text.Trim().Replace("'","''")+"'";
						break;
					case "大于":
						return_sql+= searchid[i].ToString()+">'"+T_value1.Text.Trim().Replace("'","''")+"'";
						break;
					case "小于":
						return_sql+= searchid[i].ToString()+"<'"+T_value1.Text.Trim().Replace("'","''")+"'";
						break;
					case "大于或等于":
						return_sql+= searchid[i].ToString()+">='"+T_value1.Text.Trim().Replace("'","''")+"'";
						break;
					case "小于或等于":
						return_sql+= searchid[i].ToString()+"<='"+T_value1.Text.Trim().Replace("'","''")+"'";
						break;
					case "包含":
						// The value is wrapped in % on both sides, so it matches anywhere in the
						// column. For example, box becomes like'%box%'.
						return_sql+= searchid[i].ToString()+"  like'%"+T_value1.Text.Trim().Replace("'","''")+"%'";
						break;
				}
			}
			if(this.T_value2.Text !="")
			{
				if(this.comboBox6.FindStringExact(this.comboBox6.Text)<0)
				{
					MessageBox.Show("请选择比较内容！","系统提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					this.comboBox6.Focus();
					return;
				}
				if(this.comboBox2.Text =="")
				{
					MessageBox.Show("请选择比较关系！","系统提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					this.comboBox2.Focus();
					return;
				}

				i=comboBox6.FindStringExact(comboBox6.Text);
				// Whether a condition came before is read from the string itself: it still ends in
				// " WHERE " only if no earlier row appended anything. 或 gives OR, and any other
				// joiner text, empty included, gives AND.
				j=return_sql.EndsWith(" WHERE ")?"":(comboBox9.Text=="或"?"OR ":"AND ");
				switch (comboBox2.Text.Trim())
				{
					case "等于":
						// Rows two to four are joined to the rows before them by their 且/或 picker,
						// AND or OR. The first row that has a value takes no joiner.
						return_sql+= j+searchid[i].ToString()+"='"+T_value2.Text.Trim().Replace("'","''")+"'";
						break;
					case "大于":
						return_sql+= j+searchid[i].ToString()+">'"+T_value2.Text.Trim().Replace("'","''")+"'";
						break;
					case "小于":
						return_sql+= j+searchid[i].ToString()+"<'"+T_value2.Text.Trim().Replace("'","''")+"'";
						break;
					case "大于或等于":
						return_sql+= j+searchid[i].ToString()+">='"+T_value2.Text.Trim().Replace("'","''")+"'";
						break;
					case "小于或等于":
						return_sql+= j+searchid[i].ToString()+"<='"+T_value2.Text.Trim().Replace("'","''")+"'";
						break;
					case "包含":
						return_sql+= j+searchid[i].ToString()+" like'%"+T_value2.Text.Trim().Replace("'","''")+"%'";
						break;
				}
			}
			if(this.T_value3.Text !="")
			{
				if(this.comboBox7.FindStringExact(this.comboBox7.Text)<0)
				{
					MessageBox.Show("请选择比较内容！","系统提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					this.comboBox7.Focus();
					return;
				}
				if(this.comboBox3.Text =="")
				{
					MessageBox.Show("请选择比较关系！","系统提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					this.comboBox3.Focus();
					return;
				}

				i=comboBox7.FindStringExact(comboBox7.Text);
				// Conditions are joined without parentheses, so SQL gives AND the higher
				// precedence: rows A, OR B, AND C filter as A OR (B AND C).
				j=return_sql.EndsWith(" WHERE ")?"":(comboBox10.Text=="或"?"OR ":"AND ");
				switch (comboBox3.Text.Trim())
				{
					case "等于":
						return_sql+= j+searchid[i].ToString()+"='"+T_value3.Text.Trim().Replace("'","''")+"'";
						break;
					case "大于":
						return_sql+= j+searchid[i].ToString()+">'"+T_value3.Text.Trim().Replace("'","''")+"'";
						break;
					case "小于":
						return_sql+= j+searchid[i].ToString()+"<'"+T_value3.Text.Trim().Replace("'","''")+"'";
						break;
					case "大于或等于":
						return_sql+= j+searchid[i].ToString()+">='"+T_value3.Text.Trim().Replace("'","''")+"'";
						break;
					case "小于或等于":
						return_sql+= j+searchid[i].ToString()+"<='"+T_value3.Text.Trim().Replace("'","''")+"'";
						break;
					case "包含":
						return_sql+= j+searchid[i].ToString()+" like'%"+T_value3.Text.Trim().Replace("'","''")+"%'";
						break;
				}
			}
			if(this.T_value4.Text !="")
			{
				if(this.comboBox8.FindStringExact(this.comboBox8.Text)<0)
				{
					MessageBox.Show("请选择比较内容！","系统提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					this.comboBox8.Focus();
					return;
				}
				if(this.comboBox4.Text =="")
				{
					MessageBox.Show("请选择比较关系！","系统提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					this.comboBox4.Focus();
					return;
				}
				i=comboBox8.FindStringExact(comboBox8.Text);
				// Same joiner rule as rows two and three, reading comboBox11.
				j=return_sql.EndsWith(" WHERE ")?"":(comboBox11.Text=="或"?"OR ":"AND ");
				switch (comboBox4.Text.Trim())
				{
					case "等于":
						return_sql+= j+searchid[i].ToString()+"='"+T_value4.Text.Trim().Replace("'","''")+"'";
						break;
					case "大于":
						return_sql+= j+searchid[i].ToString()+">'"+T_value4.Text.Trim().Replace("'","''")+"'";
						break;
					case "小于":
						return_sql+= j+searchid[i].ToString()+"<'"+T_value4.Text.Trim().Replace("'","''")+"'";
						break;
					case "大于或等于":
						return_sql+= j+searchid[i].ToString()+">='"+T_value4.Text.Trim().Replace("'","''")+"'";
						break;
					case "小于或等于":
						return_sql+= j+searchid[i].ToString()+"<='"+T_value4.Text.Trim().Replace("'","''")+"'";
						break;
					case "包含":
						return_sql+= j+searchid[i].ToString()+" like'%"+T_value4.Text.Trim().Replace("'","''")+"%'";
						break;
				}
			}
			// Close raises findform_Closing, which turns a query with nothing appended back into
			// an empty string.
			if(return_sql!="")
			{
				// Reached only when every filled row passed its checks; a refused row returns
				// earlier and leaves the dialog open for correction.
				this.Close();
			}
		}

		private void findform_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Picking a field resets that row's comparison to its first item, 等于, and its joiner to 且.
		/// </summary>
		private void comboBox6_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Items[0] exists because InitializeComponent fills every joiner and comparison
			// picker. The reset also replaces a comparison chosen before the field was picked.
			comboBox9.SelectedItem = comboBox9.Items[0];
			comboBox2.SelectedItem=comboBox2.Items[0];
		}

		private void comboBox7_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			comboBox10.SelectedItem = comboBox10.Items[0];
			comboBox3.SelectedItem=comboBox3.Items[0];
		}

		private void comboBox8_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			comboBox11.SelectedItem = comboBox11.Items[0];
			comboBox4.SelectedItem=comboBox4.Items[0];
		}

		/// <summary>
		/// Row one has no joiner box, so only its comparison is reset.
		/// </summary>
		private void comboBox5_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			comboBox1.SelectedItem=comboBox1.Items[0];
		}

		/// <summary>
		/// This clears the inputs only and leaves return_sql as it is.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			// With the comparison pickers emptied, a row filled afterwards is refused until a
			// comparison is picked again. Empty joiners count as AND.
			comboBox1.Text="";
			comboBox2.Text="";
			comboBox3.Text="";
			comboBox4.Text="";
			comboBox5.Text="";
			comboBox6.Text="";
			comboBox7.Text="";
			comboBox8.Text="";
			comboBox9.Text="";
			comboBox10.Text="";
			comboBox11.Text="";
			T_value1.Clear();
			T_value2.Clear();
			T_value3.Clear();
			T_value4.Clear();
		}

		private void button3_Click(object sender, System.EventArgs e)
		{
			// button3 is also the form's CancelButton, so Esc runs this handler too, and both
			// paths go through findform_Closing.
			this.Close();
		}

		private void findform_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// If no condition was appended, an empty string is returned, which the caller treats
			// the same as a cancel.
			if(return_sql=="SELECT  * FROM "+ss+" WHERE ")
			{
				// Example: for table orders with no row filled, return_sql is exactly "SELECT  *
				// FROM orders WHERE " and becomes empty. Any appended condition keeps the query.
				return_sql="";
			}
		}

		private void comboBox3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void groupBox1_Enter(object sender, System.EventArgs e)
		{
		}

	}
}
