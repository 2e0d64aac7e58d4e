/*
 * Provides a base data-entry window whose toolbar and Tools menu drive a browse, add and edit
 * cycle tracked by addflag and editflag. A toolbar click is routed by the button's position to a
 * virtual clickcmd method. Each menu handler calls the same method only when the matching toolbar
 * button is enabled, so both paths share one set of mode rules. The base methods change only
 * button captions, images and Enabled states, and several have empty bodies. Loading reads this
 * user's rights for the form from bas_userright, while key handling turns Enter into Tab and
 * closes on Esc.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VELTETO
{
	/// <summary>
	/// standform6 的摘要说明。
	/// </summary>
	public class standform6 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the 32x32 toolbar icons loaded from the form's resources. Each button's ImageIndex
		/// selects from it, and the mode methods swap indexes 0 and 1 for 4 and 5 to show the Save
		/// and Cancel images.
		/// </summary>
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.MainMenu mainMenu1;
		/// <summary>
		/// The Tools menu that holds every command item; it is the only menu field that derived
		/// forms can reach.
		/// </summary>
		protected System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem13;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem menuItem12;
		private System.Windows.Forms.MenuItem menuItem9;
		private System.Windows.Forms.MenuItem menuItem10;
		private System.Windows.Forms.MenuItem menuItem11;
		private System.Windows.Forms.MenuItem menuItem17;
		private System.Windows.Forms.MenuItem menuItem16;
		private System.Windows.Forms.MenuItem menuItem14;
		private System.Windows.Forms.MenuItem menuItem15;
		/// <summary>
		/// Public, so derived forms can reach the toolbar, but the order of its Buttons collection
		/// fixes which clickcmd method each button runs.
		/// </summary>
		public System.Windows.Forms.ToolBar toolBar1;
		public System.Windows.Forms.ToolBarButton toolBarButton1;
		public System.Windows.Forms.ToolBarButton toolBarButton2;
		public System.Windows.Forms.ToolBarButton toolBarButton3;
		public System.Windows.Forms.ToolBarButton toolBarButton4;
		public System.Windows.Forms.ToolBarButton toolBarButton5;
		public System.Windows.Forms.ToolBarButton toolBarButton6;
		public System.Windows.Forms.ToolBarButton toolBarButton7;
		public System.Windows.Forms.ToolBarButton toolBarButton8;
		public System.Windows.Forms.ToolBarButton toolBarButton9;
		public System.Windows.Forms.ToolBarButton toolBarButton10;
		public System.Windows.Forms.ToolBarButton toolBarButton11;
		public System.Windows.Forms.ToolBarButton toolBarButton12;
		public System.Windows.Forms.ToolBarButton toolBarButton13;
		public System.Windows.Forms.ToolBarButton toolBarButton15;
		public System.Windows.Forms.ToolBarButton toolBarButton16;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The *_right fields and flag are filled only by the permission lookup in Load. flag is
		/// true only when a row was found.
		/// </summary>
		public string _userid, _username,_usergroupid,_usercorpid;
		/// <summary>
		/// Mode flags: both false means browsing, addflag means a new or copied record, and
		/// editflag means editing. The shown methods never leave both true.
		/// </summary>
		public bool addflag, editflag;
		public bool run_right,add_right,print_right;	
		public bool modify_right,delete_right,check_right,find_right,fbrowse_right;
		public bool	flag;
		/// <summary>
		/// Unlike the other buttons this one is private. It sits at index 12 in the toolbar,
		/// between toolBarButton12 and toolBarButton13.
		/// </summary>
		private System.Windows.Forms.ToolBarButton toolBarButton17;
		public standform6()
		{
			InitializeComponent();

			// Only _userid and _username get a value here; _usergroupid and _usercorpid stay null
			// until a caller sets them.
			_userid="";
			_username="";
			addflag=false;
			editflag=false;
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components owns imageList1, so disposing it also releases the toolbar images.
				if (components != null) 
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(standform6));
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem13 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.menuItem12 = new System.Windows.Forms.MenuItem();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this.menuItem10 = new System.Windows.Forms.MenuItem();
			this.menuItem11 = new System.Windows.Forms.MenuItem();
			this.menuItem17 = new System.Windows.Forms.MenuItem();
			this.menuItem16 = new System.Windows.Forms.MenuItem();
			this.menuItem14 = new System.Windows.Forms.MenuItem();
			this.menuItem15 = new System.Windows.Forms.MenuItem();
			this.toolBar1 = new System.Windows.Forms.ToolBar();
			this.toolBarButton1 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton2 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton3 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton4 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton5 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton6 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton7 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton8 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton9 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton10 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton11 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton12 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton13 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton15 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton16 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton17 = new System.Windows.Forms.ToolBarButton();
			this.SuspendLayout();
			// 
			// imageList1
			// 
			this.imageList1.ImageSize = new System.Drawing.Size(32, 32);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem1});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem2,
																					  this.menuItem13,
																					  this.menuItem3,
																					  this.menuItem4,
																					  this.menuItem7,
																					  this.menuItem8,
																					  this.menuItem6,
																					  this.menuItem12,
																					  this.menuItem9,
																					  this.menuItem10,
																					  this.menuItem11,
																					  this.menuItem17,
																					  this.menuItem16,
																					  this.menuItem14,
																					  this.menuItem15});
			this.menuItem1.Text = "工具";
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 0;
			this.menuItem2.Shortcut = System.Windows.Forms.Shortcut.F2;
			this.menuItem2.Text = "新建/保存";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click_1);
			// 
			// menuItem13
			// 
			this.menuItem13.Index = 1;
			this.menuItem13.Shortcut = System.Windows.Forms.Shortcut.F3;
			this.menuItem13.Text = "编辑/撤销";
			this.menuItem13.Click += new System.EventHandler(this.menuItem13_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 2;
			this.menuItem3.Text = "删除";
			this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click_1);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 3;
			this.menuItem4.Shortcut = System.Windows.Forms.Shortcut.F1;
			this.menuItem4.Text = "复制";
			this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click_1);
			// 
			// menuItem7
			// 
			this.menuItem7.Index = 4;
			this.menuItem7.Shortcut = System.Windows.Forms.Shortcut.F8;
			this.menuItem7.Text = "查找";
			this.menuItem7.Click += new System.EventHandler(this.menuItem7_Click_1);
			// 
			// menuItem8
			// 
			this.menuItem8.Index = 5;
			this.menuItem8.Shortcut = System.Windows.Forms.Shortcut.F6;
			this.menuItem8.Text = "打印";
			this.menuItem8.Click += new System.EventHandler(this.menuItem8_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Index = 6;
			this.menuItem6.Text = "-";
			// 
			// menuItem12
			// 
			this.menuItem12.Index = 7;
			this.menuItem12.Shortcut = System.Windows.Forms.Shortcut.F9;
			this.menuItem12.Text = "第一笔";
			this.menuItem12.Click += new System.EventHandler(this.menuItem12_Click);
			// 
			// menuItem9
			// 
			this.menuItem9.Index = 8;
			this.menuItem9.Shortcut = System.Windows.Forms.Shortcut.ShiftF10;
			this.menuItem9.Text = "上一笔";
			this.menuItem9.Click += new System.EventHandler(this.menuItem9_Click);
			// 
			// menuItem10
			// 
			this.menuItem10.Index = 9;
			this.menuItem10.Shortcut = System.Windows.Forms.Shortcut.F11;
			this.menuItem10.Text = "下一笔";
			this.menuItem10.Click += new System.EventHandler(this.menuItem10_Click);
			// 
			// menuItem11
			// 
			this.menuItem11.Index = 10;
			this.menuItem11.Shortcut = System.Windows.Forms.Shortcut.F12;
			this.menuItem11.Text = "最后一笔";
			this.menuItem11.Click += new System.EventHandler(this.menuItem11_Click);
			// 
			// menuItem17
			// 
			this.menuItem17.Index = 11;
			this.menuItem17.Shortcut = System.Windows.Forms.Shortcut.F6;
			this.menuItem17.Text = "浏览";
			this.menuItem17.Click += new System.EventHandler(this.menuItem17_Click);
			// 
			// menuItem16
			// 
			this.menuItem16.Index = 12;
			this.menuItem16.Text = "-";
			// 
			// menuItem14
			// 
			this.menuItem14.Index = 13;
			this.menuItem14.Shortcut = System.Windows.Forms.Shortcut.F5;
			this.menuItem14.Text = "插入";
			this.menuItem14.Click += new System.EventHandler(this.menuItem14_Click);
			// 
			// menuItem15
			// 
			this.menuItem15.Index = 14;
			this.menuItem15.Shortcut = System.Windows.Forms.Shortcut.F4;
			this.menuItem15.Text = "删除";
			this.menuItem15.Click += new System.EventHandler(this.menuItem15_Click);
			// 
			// toolBar1
			// 
			this.toolBar1.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.toolBar1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.toolBar1.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						this.toolBarButton1,
																						this.toolBarButton2,
																						this.toolBarButton3,
																						this.toolBarButton4,
																						this.toolBarButton5,
																						this.toolBarButton6,
																						this.toolBarButton7,
																						this.toolBarButton8,
																						this.toolBarButton9,
																						this.toolBarButton10,
																						this.toolBarButton11,
																						this.toolBarButton12,
																						this.toolBarButton17,
																						this.toolBarButton13,
																						this.toolBarButton15,
																						this.toolBarButton16});
			this.toolBar1.ButtonSize = new System.Drawing.Size(40, 55);
			this.toolBar1.DropDownArrows = true;
			this.toolBar1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.toolBar1.ImageList = this.imageList1;
			this.toolBar1.Location = new System.Drawing.Point(0, 0);
			this.toolBar1.Name = "toolBar1";
			this.toolBar1.ShowToolTips = true;
			this.toolBar1.Size = new System.Drawing.Size(680, 58);
			this.toolBar1.TabIndex = 3;
			this.toolBar1.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar1_ButtonClick);
			// 
			// toolBarButton1
			// 
			this.toolBarButton1.ImageIndex = 0;
			this.toolBarButton1.Text = "新建";
			this.toolBarButton1.ToolTipText = "F2";
			// 
			// toolBarButton2
			// 
			this.toolBarButton2.ImageIndex = 1;
			this.toolBarButton2.Text = "修改";
			this.toolBarButton2.ToolTipText = "F3";
			// 
			// toolBarButton3
			// 
			this.toolBarButton3.Enabled = false;
			this.toolBarButton3.ImageIndex = 3;
			this.toolBarButton3.Text = "删除";
			this.toolBarButton3.ToolTipText = "F4";
			// 
			// toolBarButton4
			// 
			this.toolBarButton4.ImageIndex = 6;
			this.toolBarButton4.Text = "复制";
			this.toolBarButton4.ToolTipText = "F1";
			// 
			// toolBarButton5
			// 
			this.toolBarButton5.ImageIndex = 13;
			this.toolBarButton5.Text = "刷新";
			this.toolBarButton5.ToolTipText = "从新加载数据";
			// 
			// toolBarButton6
			// 
			this.toolBarButton6.ImageIndex = 2;
			this.toolBarButton6.Text = "查找";
			this.toolBarButton6.ToolTipText = "F8";
			// 
			// toolBarButton7
			// 
			this.toolBarButton7.ImageIndex = 7;
			this.toolBarButton7.Text = "打印";
			this.toolBarButton7.ToolTipText = "F6";
			// 
			// toolBarButton8
			// 
			this.toolBarButton8.ImageIndex = 12;
			this.toolBarButton8.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.toolBarButton8.Text = "浏览";
			this.toolBarButton8.ToolTipText = "浏览";
			// 
			// toolBarButton9
			// 
			this.toolBarButton9.ImageIndex = 8;
			this.toolBarButton9.Text = "最前";
			this.toolBarButton9.ToolTipText = "F9";
			// 
			// toolBarButton10
			// 
			this.toolBarButton10.ImageIndex = 11;
			this.toolBarButton10.Text = "上笔";
			this.toolBarButton10.ToolTipText = "F10";
			// 
			// toolBarButton11
			// 
			this.toolBarButton11.ImageIndex = 9;
			this.toolBarButton11.Text = "下笔";
			this.toolBarButton11.ToolTipText = "F11";
			// 
			// toolBarButton12
			// 
			this.toolBarButton12.ImageIndex = 10;
			this.toolBarButton12.Text = "最后";
			this.toolBarButton12.ToolTipText = "F12";
			// 
			// toolBarButton13
			// 
			this.toolBarButton13.ImageIndex = 14;
			this.toolBarButton13.Text = "审核";
			this.toolBarButton13.ToolTipText = "F7";
			// 
			// toolBarButton15
			// 
			this.toolBarButton15.Enabled = false;
			this.toolBarButton15.ImageIndex = 29;
			this.toolBarButton15.Text = "插入";
			this.toolBarButton15.ToolTipText = "Insert键";
			// 
			// toolBarButton16
			// 
			this.toolBarButton16.Enabled = false;
			this.toolBarButton16.ImageIndex = 30;
			this.toolBarButton16.Text = "移除";
			this.toolBarButton16.ToolTipText = "Delete键";
			// 
			// toolBarButton17
			// 
			this.toolBarButton17.ImageIndex = 12;
			this.toolBarButton17.Text = "浏览";
			this.toolBarButton17.ToolTipText = "浏览";
			// 
			// standform6
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(8, 19);
			this.BackColor = System.Drawing.Color.PowderBlue;
			this.ClientSize = new System.Drawing.Size(680, 393);
			this.Controls.Add(this.toolBar1);
			this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "standform6";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "standform4";
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.standform3_KeyPress);
			this.Load += new System.EventHandler(this.standfrom4_Load);
			this.ResumeLayout(false);

		}
		#endregion
		public virtual void UpdateDataSet()
		{
           
		}
		/// <summary>
		/// Enters add mode. The first two buttons switch to Save and Cancel, and actions that would
		/// leave the record (delete, copy, find, print) are disabled until save or cancel.
		/// </summary>
		public virtual void clickcmdnew()
		{
			// Captions and images switch to Save (image 4) and Cancel (image 5).
			// clickcmdnewandsave and clickcmdeditrecall read the flags set below to decide what
			// the next press does.
			toolBarButton1.Text="保存";
			toolBarButton1.ImageIndex=4;

			toolBarButton2.Text="撤销";
			toolBarButton2.ImageIndex=5;

			toolBarButton3.Enabled=false;
			toolBarButton4.Enabled=false;
			// Refresh (toolBarButton5) and the four record buttons are not touched, so they keep
			// whatever state they had when add mode began.
			toolBarButton6.Enabled=false;
			toolBarButton7.Enabled=false;

			addflag=true;
			editflag=false;
			// Line insert and remove (插入, 移除) start disabled and are enabled only by add and edit
			// mode; copy leaves them as they were.
			toolBarButton15.Enabled=true;
            toolBarButton16.Enabled = true;

		}
		public virtual void clickcmdbrose()
		{
		}
		/// <summary>
		/// A single button serves as both New and Save: while addflag or editflag is set it saves,
		/// otherwise it starts a new record.
		/// </summary>
		public void clickcmdnewandsave()
		{
			// Example: after clickcmdnew, addflag is true, so the next press calls clickcmdsave.
			// That clears both flags, and the press after that starts a new record again.
			if(addflag||editflag)
			{
				clickcmdsave();
			}
			else
			{
				clickcmdnew();
			}
		}
		public virtual void clickcmdsearch()
		{ 

			// Search does not clear addflag or editflag. It can run only from browse mode, because
			// toolBarButton6 is disabled in add, edit and copy, and the menu checks that button
			// first.
			toolBarButton1.Text="新建";
			toolBarButton1.ImageIndex=0;

			toolBarButton2.Text="修改";
			toolBarButton2.ImageIndex=1;

			toolBarButton5.Enabled=true;
		
      


		
		}
		/// <summary>
		/// Toggles the record buttons toolBarButton9 through toolBarButton12 (最前, 上笔, 下笔,
		/// 最后): at the first record the first two are off, at the last record the last two.
		/// </summary>
		public virtual void clickcmdup()
		{
			// Runs for the 最前 button (index 8) and the F9 menu item. clickcmddown runs for 最后
			// (index 11) and F12 and mirrors it. The base 上笔 and 下笔 methods have empty bodies, so
			// they leave these buttons alone.
			toolBarButton9.Enabled=false; 
			toolBarButton10.Enabled=false; 
			toolBarButton11.Enabled=true; 
			toolBarButton12.Enabled=true; 

		}
		public virtual void clickcmddown()
		{
			toolBarButton9.Enabled=true; 
			toolBarButton10.Enabled=true; 
			toolBarButton11.Enabled=false; 
			toolBarButton12.Enabled=false; 
		}
		public virtual void clickcmdnext()
		{
            
		}
		public virtual void clickcmdprint()
		{
		}
		/// <summary>
		/// The same toggle for the second button: in add or edit mode it cancels, otherwise it
		/// begins editing.
		/// </summary>
		private void clickcmdeditrecall()
		{	
			if(editflag||addflag)
			{
				clickcmdrecall();
			}
			else
			{
				clickcmdedit();
			}
		}
		/// <summary>
		/// Edit mode also disables refresh and record navigation. Unlike add mode, it enables
		/// delete.
		/// </summary>
		public virtual void clickcmdedit()
		{		
			editflag=true;
			addflag=false;

			toolBarButton1.Text="保存";
			toolBarButton1.ImageIndex=4;
			toolBarButton2.Text="撤销";
			toolBarButton2.ImageIndex=5;
			toolBarButton4.Enabled=false;
			toolBarButton5.Enabled=false;
					

			// Delete (toolBarButton3) is enabled only here. The designer starts it disabled, and
			// every other method that sets it turns it off.
			toolBarButton3.Enabled=true;
			toolBarButton6.Enabled=false;
			toolBarButton7.Enabled=false;
			toolBarButton15.Enabled=true;
			toolBarButton16.Enabled=true;
			// Record navigation stays off while editing and comes back on only through save,
			// cancel or delete; refresh does not re-enable it.
			toolBarButton9.Enabled=false;
			toolBarButton10.Enabled=false;
			toolBarButton11.Enabled=false;
			toolBarButton12.Enabled=false;

		}
		public virtual void clickcmddelete()
		{
			
			// Only the toolbar state changes in this base version, and no record is removed here.
			// The resulting layout matches clickcmdrecall exactly.
			addflag=false;
			editflag=false;

			toolBarButton1.Text="新建";
			toolBarButton1.ImageIndex=0;

			toolBarButton2.Text="修改";
			toolBarButton2.ImageIndex=1;

			toolBarButton5.Enabled=true;


			toolBarButton3.Enabled=false;
			toolBarButton4.Enabled=true;
			toolBarButton6.Enabled=true;
			toolBarButton7.Enabled=true;

			toolBarButton15.Enabled=false;
			toolBarButton16.Enabled=false;
			toolBarButton9.Enabled=true;
			toolBarButton10.Enabled=true;
			toolBarButton11.Enabled=true;
			toolBarButton12.Enabled=true;

		}
		/// <summary>
		/// Cancel, delete and refresh all clear both flags and restore the same browse toolbar
		/// layout. Cancel, delete and save also turn the record buttons back on.
		/// </summary>
		public virtual void clickcmdrecall()	
		{
			
			addflag=false;
			editflag=false;

			toolBarButton1.Text="新建";
			toolBarButton1.ImageIndex=0;

			toolBarButton2.Text="修改";
			toolBarButton2.ImageIndex=1;

			toolBarButton5.Enabled=true;


			toolBarButton3.Enabled=false;
			toolBarButton4.Enabled=true;
			toolBarButton6.Enabled=true;
			toolBarButton7.Enabled=true;

			toolBarButton15.Enabled=false;
			toolBarButton16.Enabled=false;			
			toolBarButton9.Enabled=true;
			toolBarButton10.Enabled=true;
			toolBarButton11.Enabled=true;
			toolBarButton12.Enabled=true;
		}
		public virtual void clickcmdcheck()
		{
		}
		/// <summary>
		/// Copy goes into add mode, so the next press of the first button saves rather than
		/// starting a new record.
		/// </summary>
		public virtual void clickcmdcopy()
		{
			// Copy also disables refresh, which clickcmdnew does not. It leaves line insert and
			// remove and the record buttons as they were.
			addflag=true;
			editflag=false;
			toolBarButton1.Text="保存";
			toolBarButton1.ImageIndex=4;

			toolBarButton2.Text="撤销";
			toolBarButton2.ImageIndex=5;

			toolBarButton3.Enabled=false;
			toolBarButton4.Enabled=false;
			toolBarButton5.Enabled=false;
			toolBarButton6.Enabled=false;
			toolBarButton7.Enabled=false;
		
		}
		/// <summary>
		/// Clears both flags, restores the browse toolbar layout, disables line insert/remove and
		/// turns the record buttons back on.
		/// </summary>
		public virtual void clickcmdsave()
		{
			addflag=false;
			editflag=false;

			toolBarButton1.Text="新建";
			toolBarButton1.ImageIndex=0;

			toolBarButton2.Text="修改";
			toolBarButton2.ImageIndex=1;

			toolBarButton3.Enabled=false;
			toolBarButton4.Enabled=true;
			toolBarButton5.Enabled=true;
			toolBarButton6.Enabled=true;
			toolBarButton7.Enabled=true;

			toolBarButton15.Enabled=false;
			toolBarButton16.Enabled=false;
			toolBarButton9.Enabled=true;
			toolBarButton10.Enabled=true;
			toolBarButton11.Enabled=true;
			toolBarButton12.Enabled=true;

		}
		public virtual void clickcmdchecked()
		{
		}
		public virtual void clickcmdrefesh()
		{
			// Unlike save and cancel, refresh leaves the four record buttons as they are.
			addflag=false;
			editflag=false;

			toolBarButton1.Text="新建";
			toolBarButton1.ImageIndex=0;

			toolBarButton2.Text="修改";
			toolBarButton2.ImageIndex=1;

			toolBarButton5.Enabled=true;
			toolBarButton3.Enabled=false;
			toolBarButton4.Enabled=true;
			toolBarButton6.Enabled=true;
			toolBarButton7.Enabled=true;

			toolBarButton15.Enabled=false;
			toolBarButton16.Enabled=false;		
		}
		public virtual void clickcmdblack()
		{}
		public virtual void clickcmdinsert()
		{
		}
		public virtual void clickcmdsubdel()
		{
		}
		private void toolBar1_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			// Dispatch goes by the button's position in toolBar1.Buttons, not by field name, so
			// reordering the AddRange list changes which action a button runs. Index 7 is
			// toolBarButton8, a separator, and has no case. Index 12 is toolBarButton17 (browse)
			// and index 13 is toolBarButton13.
			switch(toolBar1.Buttons.IndexOf(e.Button))
			{
				// The first two cases are toggles that read addflag and editflag. A disabled
				// button raises no ButtonClick, so the Enabled states set by the mode methods also
				// gate every case here.
				case 0:
					clickcmdnewandsave();
					break;
				case 1:
					clickcmdeditrecall();
					break;
				case 2:
					clickcmddelete();
					break;
				case 3:
					clickcmdcopy();
					break;
				case 4:
					clickcmdrefesh();
					break;
				case 5:
					clickcmdsearch();
					break;
				case 6:
					clickcmdprint();
					break;
		
				case 8:
					clickcmdup();
					break;
				case 9:
                    clickcmdblack();
					break;
				case 10:
					clickcmdnext();
					break;
				case 11:
					clickcmddown();
					break;
				case 12:
					clickcmdbrose();
					break;
				// Index 13 (审核) calls clickcmdchecked, which has an empty body here. No shown code
				// disables toolBarButton13, and no menu item calls this method.
				case 13:
					clickcmdchecked();
					break;
				case 14:
					clickcmdinsert();
					break;
				case 15:
					clickcmdsubdel();
					break;

			}
		}

		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			clickcmdnew();	
		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			clickcmddelete();	
		}

		private void menuItem3_Click(object sender, System.EventArgs e)
		{
			clickcmdsave();	
		}

		private void menuItem4_Click(object sender, System.EventArgs e)
		{
			clickcmdrecall();
		}

		private void menuItem5_Click(object sender, System.EventArgs e)
		{
			clickcmdup();	
		}

		private void menuItem6_Click(object sender, System.EventArgs e)
		{
			clickcmdnext();	
		}

		private void menuItem7_Click(object sender, System.EventArgs e)
		{
			clickcmddown();	
		}

		/// <summary>
		/// Menu commands run only while the matching toolbar button is enabled, so the menu follows
		/// the same mode rules as the toolbar.
		/// </summary>
		private void menuItem2_Click_1(object sender, System.EventArgs e)
		{
			if(toolBarButton1.Enabled== true)
			{
				clickcmdnewandsave();
			}

		}

		private void menuItem13_Click(object sender, System.EventArgs e)
		{
			if(toolBarButton2.Enabled== true)
			{
				clickcmdeditrecall();
			}
		}

		private void menuItem3_Click_1(object sender, System.EventArgs e)
		{
			if(toolBarButton3.Enabled== true)
			{
				clickcmddelete();
			}
		}

		private void menuItem4_Click_1(object sender, System.EventArgs e)
		{
			if(toolBarButton4.Enabled== true)
			{
				clickcmdcopy();
			}
		}

		private void menuItem5_Click_1(object sender, System.EventArgs e)
		{
			if(toolBarButton5.Enabled== true)
			{
				clickcmdrecall();
			}

		}

		private void menuItem6_Click_1(object sender, System.EventArgs e)
		{
             clickcmdsave();
	
		}

		private void menuItem7_Click_1(object sender, System.EventArgs e)
		{
			if(toolBarButton6.Enabled== true)
			{
				clickcmdsearch();
			}

		}

		private void menuItem8_Click(object sender, System.EventArgs e)
		{
			if(toolBarButton7.Enabled== true)
			{
				clickcmdprint();
			}

		}

		private void menuItem12_Click(object sender, System.EventArgs e)
		{
            if (toolBarButton9.Enabled == true)
			{
				clickcmdup();
			}
		}

		private void menuItem9_Click(object sender, System.EventArgs e)
		{
            // The 上一笔 item calls clickcmdblack, the same method as toolbar index 9.
            if (toolBarButton10.Enabled == true)
			{
                clickcmdblack();
			}
		}

		private void menuItem10_Click(object sender, System.EventArgs e)
		{
			if(toolBarButton11.Enabled== true)
			{
				clickcmdnext();
			}
			
		}

		private void menuItem11_Click(object sender, System.EventArgs e)
		{
			if(toolBarButton12.Enabled== true)
			{
				clickcmddown();
			}

		}

		private void menuItem14_Click(object sender, System.EventArgs e)
		{
			if(toolBarButton15.Enabled== true)
			{
				clickcmdinsert();
			}
		}

		private void menuItem15_Click(object sender, System.EventArgs e)
		{
			if(toolBarButton16.Enabled== true)
			{
				clickcmdsubdel();
			}
		}

		private void standform3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter is swallowed and replayed as Tab, so Enter moves focus to the next field
			// instead of reaching the focused control. KeyPreview lets the form see it first.
			if(e.KeyChar=='\r')
			{
				e.Handled=true;
				SendKeys.Send("{TAB}");
			}
			// Esc closes the form even during an unsaved add or edit.
			if(e.KeyChar==(char)Keys.Escape)
			{
				this.Close();
			}
		}

		private void menuItem17_Click(object sender, System.EventArgs e)
		{
			// No shown code ever disables toolBarButton17, so this browse item always calls
			// clickcmdbrose.
			if(toolBarButton17.Enabled== true)
			{
				clickcmdbrose();
			}	
		}

		/// <summary>
		/// Permissions are looked up by _userid and this.Name, so _userid must be set before the
		/// form loads. The constructor leaves it empty, and an empty id matches only rows whose
		/// user_id is empty.
		/// </summary>
		private void standfrom4_Load(object sender, System.EventArgs e)
		{
			string strsql;
			// A fresh instance is created for each load, and only its sqlConnection1 is used.
			Component1 mycomponet=new Component1();
			try
			{   mycomponet.sqlConnection1.Open();
				// The order of the select list fixes the GetBoolean indexes below: column 0, frun,
				// goes into run_right, and so on through column 7, fbrowse, into fbrowse_right.
				// Reordering the list reassigns the rights.
				strsql="select frun,fadd,fmodify,fdele,"+
					"fprint, fcheck,fsearch,fbrowse From bas_userright "+
					" where user_id = @userid And fform_ename = @formname";
				System.Data.SqlClient.SqlCommand sqlcmd =new System.Data.SqlClient.SqlCommand(strsql,mycomponet.sqlConnection1); 
				// A null _userid or Name is sent as an empty string, so a null value matches the
				// same rows as an empty one.
				sqlcmd.Parameters.AddWithValue("@userid", this._userid ?? "");
				sqlcmd.Parameters.AddWithValue("@formname", this.Name ?? "");
				System.Data.SqlClient.SqlDataReader sqldatereader ; 
				
				// A SqlException from Open, the command or the reader lands in the catch below.
				// Other exception types leave Load after the finally runs.
				sqldatereader=sqlcmd.ExecuteReader();

				// With no matching row, every *_right field and flag keep their default false, so
				// the user gets no rights on this screen.
				if(sqldatereader.HasRows)
				{
					// If several rows match, each Read overwrites the fields, so the last row
					// returned wins.
					while (sqldatereader.Read()) 
					{	
						// GetBoolean throws on a NULL column, and that exception is not a
						// SqlException, so the catch below does not handle it.
						this.run_right		=sqldatereader.GetBoolean(0);
						this.add_right	        =sqldatereader.GetBoolean(1);
						this.modify_right	=sqldatereader.GetBoolean(2);
						this.delete_right	=sqldatereader.GetBoolean(3);
						this.print_right	=sqldatereader.GetBoolean(4);
						this.check_right	=sqldatereader.GetBoolean(5);
						this.find_right		=sqldatereader.GetBoolean(6);
						this.fbrowse_right      =sqldatereader.GetBoolean(7);
						}
					sqldatereader.Close();
					this.flag =true;
				}				
			}
			catch (System.Data.SqlClient.SqlException  mysqlexception)
			{
				// Any SqlException leaves flag false and shows the full exception text to the
				// user.
				System.Windows.Forms.MessageBox.Show(mysqlexception.ToString(),"异常信息");
	
				this.flag =false;

			}

			finally
			{
				// Runs on success and on failure, so the connection never stays open after Load.
				mycomponet.sqlConnection1.Close();
			}	
		}
	}
}
