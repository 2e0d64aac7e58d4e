/*
 * A base record-editing window routes its toolbar buttons and its single 工具 menu into a set of
 * virtual clickcmd* hooks. Toolbar clicks are dispatched by button position. Menu items first test
 * a toolbar button's Enabled flag, so both paths follow one shared state. The base hooks only
 * change button captions, icons and Enabled, and set addflag and editflag; derived screens add the
 * data work on top. On Load the window reads the current user's rights row for its Name into the
 * *_right fields.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VELTETO
{		
	/// <summary>
	/// Base window for record-editing screens. Derived screens override the clickcmd* hooks and
	/// call the base method to keep the toolbar state in step. Opening the window loads this user's
	/// rights for the screen.
	/// </summary>
	public class standform4 : System.Windows.Forms.Form
	{
        

        #region 成员变量
		/// <summary>
		/// Holds the 32x32 toolbar icons; the ImageIndex values set in the hooks (0, 1, 4, 5 and
		/// others) index into this list.
		/// </summary>
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.MainMenu mainMenu1;
		/// <summary>
		/// The top-level 工具 menu; it is protected while its child items are private.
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
		/// The toolbar and its buttons are public, so derived screens and other code can change
		/// their Enabled state, and the menu shortcuts will follow it.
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
		public System.Windows.Forms.ToolBarButton toolBarButton14;
		public System.Windows.Forms.ToolBarButton toolBarButton15;
		public System.Windows.Forms.ToolBarButton toolBarButton16;

		/// <summary>
		/// Owns the imageList1 created with it, so Dispose releases the images through this
		/// container.
		/// </summary>
		private System.ComponentModel.IContainer components;
        #endregion


        /// <summary>
        /// These are empty after construction. The opener must fill _userid before Show for the
        /// rights lookup.
        /// </summary>
        public string _userid;
        /// <summary>
        /// Not read anywhere in the base class; the constructor sets it to "" like _userid.
        /// </summary>
        public string _username;
        /// <summary>
        /// Not set by the constructor, so it stays null until the opener assigns it.
        /// </summary>
        public string _usergroupid;
        public string _usercorpid;
        /// <summary>
        /// addflag marks a new or copied record and editflag marks editing. The base methods never
        /// set both at once. Either one being true makes buttons 1 and 2 act as save and undo.
        /// </summary>
        public bool addflag;
		public bool editflag;

        #region 菜单项的权限
        /// <summary>
        /// 启动权限
        /// </summary>
        public bool run_right;
        /// <summary>
        /// 增加权限
        /// </summary>
        public bool add_right;
        /// <summary>
        /// 打印权限
        /// </summary>
        public bool print_right;
        /// <summary>
        /// 修改权限
        /// </summary>
        public bool modify_right;
        /// <summary>
        /// 删除权限
        /// </summary>
        public bool delete_right;
        /// <summary>
        /// 审核权限
        /// </summary>
        public bool check_right;
        /// <summary>
        /// 查找权限
        /// </summary>
        public bool find_right;
        /// <summary>
        /// 浏览权限
        /// </summary>
        public bool fbrowse_right;
        /// <summary>
        /// 权限是否加载的标志
        /// </summary>
        public bool flag;//权限是否加载的标志
        #endregion

        
		/// <summary>
		/// Builds the controls first, so every toolbar button exists before any hook can touch it.
		/// </summary>
		public standform4()
		{			
			InitializeComponent();
			
			// Starting from "" rather than null means the rights query has a string to bind even
			// if the opener never sets a user.
			_userid="";
			_username="";
			// A new window starts in browse mode, so buttons 1 and 2 act as new and edit.
			addflag=false;
			editflag=false;

		}

        /// <summary>
        /// 清除正在使用的资源。
        /// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not from the finalizer
			// path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Must run last so the Form releases its own handle and controls after the components.
			base.Dispose( disposing );
		}

		
		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(standform4));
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
            this.toolBarButton14 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton15 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton16 = new System.Windows.Forms.ToolBarButton();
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
            this.menuItem9.Shortcut = System.Windows.Forms.Shortcut.F10;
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
            this.toolBarButton13,
            this.toolBarButton14,
            this.toolBarButton15,
            this.toolBarButton16});
            this.toolBar1.ButtonSize = new System.Drawing.Size(40, 55);
            this.toolBar1.DropDownArrows = true;
            this.toolBar1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            // toolBarButton14
            // 
            this.toolBarButton14.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            this.toolBarButton14.ToolTipText = "Insert";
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
            // standform4
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(8, 19);
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.ClientSize = new System.Drawing.Size(680, 393);
            this.Controls.Add(this.toolBar1);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "standform4";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "standform4";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.standform4_KeyPress);
            this.Load += new System.EventHandler(this.standfrom4_Load);
            this.ResumeLayout(false);

		}
		#endregion


		/// <summary>
		/// Empty hooks below are for derived screens to fill in. The base does nothing.
		/// </summary>
		public virtual void UpdateDataSet()
		{
			
		}

		/// <summary>
		/// Turns buttons 1 and 2 into save and undo. Image indexes 4 and 5 are the save and undo
		/// icons, and 0 and 1 restore new and edit. It also enables the detail insert and remove
		/// buttons.
		/// </summary>
		public virtual void clickcmdnew()
		{		
			this.toolBarButton1.Text="保存";
			this.toolBarButton1.ImageIndex=4;
			this.toolBarButton2.Text="撤销";
			this.toolBarButton2.ImageIndex=5;
			// Delete, copy, find and print are turned off while a new record is being entered;
			// refresh (button 5) is left as it was.
			this.toolBarButton3.Enabled=false;
			this.toolBarButton4.Enabled=false;
			this.toolBarButton6.Enabled=false;
			this.toolBarButton7.Enabled=false;
			// Set after the buttons change; from now on clickcmdnewandsave routes to clickcmdsave
			// and clickcmdeditrecall routes to clickcmdrecall.
			this.addflag=true;
			this.editflag=false;
			this.toolBarButton15.Enabled=true;
			this.toolBarButton16.Enabled=true;
		}
		/// <summary>
		/// Empty in the base; only the 浏览 menu item (menuItem17) reaches it, since no toolbar index
		/// maps here.
		/// </summary>
		public virtual void clickcmdbrose()
		{
		}
        
		/// <summary>
		/// While adding or editing, the first button saves. Otherwise it starts a new record.
		/// </summary>
		public void clickcmdnewandsave()
		{
            // Uses the flags, not the button caption, to choose; e.g. after clickcmdedit sets
            // editflag, pressing button 1 or F2 calls clickcmdsave.
            if (addflag || editflag)
            {
                clickcmdsave();
            }
            else
            {
                clickcmdnew();
            }
		}
		/// <summary>
		/// Restores the new/edit captions without touching the flags. Button 6 is disabled by the
		/// base hooks during add and edit, so via the toolbar or F8 this runs only in browse mode.
		/// </summary>
		public virtual void clickcmdsearch()
		{
			this.toolBarButton1.Text="新建";
			this.toolBarButton1.ImageIndex=0;
			this.toolBarButton2.Text="修改";
			this.toolBarButton2.ImageIndex=1;
			this.toolBarButton5.Enabled=true;
		}
		/// <summary>
		/// Runs for the first-record button (index 8). It turns off 最前 and 上笔
		/// (toolBarButton9, 10) and turns on 下笔 and 最后 (toolBarButton11, 12).
		/// </summary>
		public virtual void clickcmdup()
		{
			this.toolBarButton9.Enabled=false;
			this.toolBarButton10.Enabled=false;
			this.toolBarButton11.Enabled=true;
			this.toolBarButton12.Enabled=true;
		}
		/// <summary>
		/// Runs for the last-record button (index 11). It is the mirror of clickcmdup.
		/// </summary>
		public virtual void clickcmddown()
		{
			this.toolBarButton9.Enabled=true;
			this.toolBarButton10.Enabled=true;
			this.toolBarButton11.Enabled=false;
			this.toolBarButton12.Enabled=false;
		}
		/// <summary>
		/// Empty in the base; reached from toolbar index 10 (下笔) and menuItem10 (F11).
		/// </summary>
		public virtual void clickcmdnext()
		{
		}
		/// <summary>
		/// Empty in the base; reached from toolbar index 6 and menuItem8 when button 7 is enabled.
		/// </summary>
		public virtual void clickcmdprint()
		{
		}
		
		/// <summary>
		/// While adding or editing, the second button undoes. Otherwise it enters edit mode.
		/// </summary>
		private void clickcmdeditrecall()
		{
			// Same rule as clickcmdnewandsave, so buttons 1 and 2 always switch meaning together.
			if((editflag) || (addflag))
			{
				clickcmdrecall();
			}
			else
			{
				clickcmdedit();
			}
		}
		/// <summary>
		/// Also turns off the navigation buttons, so the record cannot change while it is being
		/// edited.
		/// </summary>
		public virtual void clickcmdedit()
		{
			// The flags are set before the buttons so the next press of button 1 saves.
			this.editflag=true;
			this.addflag=false;
			this.toolBarButton1.Text="保存";
			this.toolBarButton1.ImageIndex=4;
			this.toolBarButton2.Text="撤销";
			this.toolBarButton2.ImageIndex=5;
			this.toolBarButton4.Enabled=false;
			this.toolBarButton5.Enabled=false;
			// Button 3 (delete) starts disabled and only this hook turns it on, so delete is
			// available only in edit mode.
			this.toolBarButton3.Enabled=true;
			this.toolBarButton6.Enabled=false;
			this.toolBarButton7.Enabled=false;
			this.toolBarButton15.Enabled=true;
			this.toolBarButton16.Enabled=true;
			this.toolBarButton9.Enabled=false;
			this.toolBarButton10.Enabled=false;
			this.toolBarButton11.Enabled=false;
			this.toolBarButton12.Enabled=false;
		}
		/// <summary>
		/// Returns to the same browse state as clickcmdrecall and clickcmdsave; derived screens do
		/// the actual removal.
		/// </summary>
		public virtual void clickcmddelete()
		{
			this.addflag=false;
			this.editflag=false;
			this.toolBarButton1.Text="新建";
			this.toolBarButton1.ImageIndex=0;
			this.toolBarButton2.Text="修改";
			this.toolBarButton2.ImageIndex=1;
			this.toolBarButton5.Enabled=true;
			this.toolBarButton3.Enabled=false;
			this.toolBarButton4.Enabled=true;
			this.toolBarButton6.Enabled=true;
			this.toolBarButton7.Enabled=true;
			this.toolBarButton15.Enabled=false;
			this.toolBarButton16.Enabled=false;
			this.toolBarButton9.Enabled=true;
			this.toolBarButton10.Enabled=true;
			this.toolBarButton11.Enabled=true;
			this.toolBarButton12.Enabled=true;
		}
		/// <summary>
		/// Undo: clears both flags and restores new/edit, and turns navigation and record buttons
		/// back on; reloading the record's values is left to derived screens.
		/// </summary>
		public virtual void clickcmdrecall()
		{
			this.addflag=false;
			this.editflag=false;
			this.toolBarButton1.Text="新建";
			this.toolBarButton1.ImageIndex=0;
			this.toolBarButton2.Text="修改";
			this.toolBarButton2.ImageIndex=1;
			this.toolBarButton5.Enabled=true;
			this.toolBarButton3.Enabled=false;
			this.toolBarButton4.Enabled=true;
			this.toolBarButton6.Enabled=true;
			this.toolBarButton7.Enabled=true;
			this.toolBarButton15.Enabled=false;
			this.toolBarButton16.Enabled=false;
			this.toolBarButton9.Enabled=true;
			this.toolBarButton10.Enabled=true;
			this.toolBarButton11.Enabled=true;
			this.toolBarButton12.Enabled=true;
		}
		public virtual void clickcmdcheck()
		{
			
		}
		/// <summary>
		/// Copy enters add mode like clickcmdnew. Unlike clickcmdnew, it leaves the detail insert
		/// and remove buttons unchanged.
		/// </summary>
		public virtual void clickcmdcopy()
		{
			// Marks add mode so the next button 1 press saves the copy as a new record.
			this.addflag=true;
			this.editflag=false;
			this.toolBarButton1.Text="保存";
			this.toolBarButton1.ImageIndex=4;
			this.toolBarButton2.Text="撤销";
			this.toolBarButton2.ImageIndex=5;
			this.toolBarButton3.Enabled=false;
			this.toolBarButton4.Enabled=false;
			// Unlike clickcmdnew, refresh is also turned off while a copy is pending.
			this.toolBarButton5.Enabled=false;
			this.toolBarButton6.Enabled=false;
			this.toolBarButton7.Enabled=false;
		}
		/// <summary>
		/// Clears addflag and editflag, so the next press of button 1 starts a new record, and
		/// turns the record buttons that clickcmdedit turned off back on, as undo and delete do.
		/// </summary>
		public virtual void clickcmdsave()
		{
			// Clearing the flags first means a save followed by button 2 enters edit mode rather
			// than undo.
			this.addflag=false;
			this.editflag=false;
			this.toolBarButton1.Text="新建";
			this.toolBarButton1.ImageIndex=0;
			this.toolBarButton2.Text="修改";
			this.toolBarButton2.ImageIndex=1;
			// Delete goes back to disabled, matching its state outside edit mode.
			this.toolBarButton3.Enabled=false;
			this.toolBarButton4.Enabled=true;
			this.toolBarButton5.Enabled=true;
			this.toolBarButton6.Enabled=true;
			this.toolBarButton7.Enabled=true;
			this.toolBarButton15.Enabled=false;
			this.toolBarButton16.Enabled=false;
			this.toolBarButton9.Enabled=true;
			this.toolBarButton10.Enabled=true;
			this.toolBarButton11.Enabled=true;
			this.toolBarButton12.Enabled=true;
		}
		/// <summary>
		/// Empty in the base; bound to toolbar index 12 (审核).
		/// </summary>
		public virtual void clickcmdchecked()
		{
			
		}
		/// <summary>
		/// Same as clickcmdrecall except that it leaves navigation buttons 9 to 12 as they were.
		/// </summary>
		public virtual void clickcmdrefesh()
		{
			this.addflag=false;
			this.editflag=false;
			this.toolBarButton1.Text="新建";
			this.toolBarButton1.ImageIndex=0;
			this.toolBarButton2.Text="修改";
			this.toolBarButton2.ImageIndex=1;
			this.toolBarButton5.Enabled=true;
			this.toolBarButton3.Enabled=false;
			this.toolBarButton4.Enabled=true;
			this.toolBarButton6.Enabled=true;
			this.toolBarButton7.Enabled=true;
			this.toolBarButton15.Enabled=false;
			this.toolBarButton16.Enabled=false;
		}
		/// <summary>
		/// Empty in the base; reached from toolbar index 9 (上笔) and menuItem9 (F10).
		/// </summary>
		public virtual void clickcmdblack()
		{
		}
		/// <summary>
		/// Empty in the base; reached from toolbar index 14 (插入) or F5 when button 15 is enabled,
		/// which the base allows only in add or edit mode.
		/// </summary>
		public virtual void clickcmdinsert()
		{
		}
		
		/// <summary>
		/// Empty in the base; reached from index 15 (移除) or F4 when button 16 is enabled.
		/// </summary>
		public virtual void clickcmdsubdel()
		{
		}

		private void toolBar1_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			// The switch uses the button's position in Buttons, not its field name. Separators sit
			// at indexes 7 and 13, so those have no case. For example, 上笔 (toolBarButton10) is
			// index 9 and calls clickcmdblack. Reordering or inserting buttons changes which hook
			// runs.
			switch(this.toolBar1.Buttons.IndexOf(e.Button))
			{
				// Index 0 is button 1; its meaning depends on the flags rather than on its
				// caption.
				case 0:
				{
					clickcmdnewandsave();
					break;
				}
				// Index 1 is button 2, toggling between edit and undo.
				case 1:
				{
					clickcmdeditrecall();
					break;
				}
				case 2:
				{
					clickcmddelete();
					break;
				}
				case 3:
				{
					clickcmdcopy();
					break;
				}
				case 4:
				{
					clickcmdrefesh();
					break;
				}	
				case 5:
				{
					clickcmdsearch();
					break;
				}
				case 6:
				{
					clickcmdprint();
					break;
				}
				// Index 8 is 最前, which runs clickcmdup; index 11 runs its mirror, clickcmddown.
				case 8:
				{
					clickcmdup();
					break;
				}
				case 9:
				{
					clickcmdblack();
					break;
				}
				case 10:
				{
					clickcmdnext();
					break;
				}
				case 11:
				{
					clickcmddown();
					break;
				}
				case 12:
				{
					clickcmdchecked();
					break;
				}
				case 14:
				{
					clickcmdinsert();
					break;
				}
				case 15:
				{
					clickcmdsubdel();
					break;
				}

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
		/// Each shortcut handler checks the matching toolbar button's Enabled first. This way
		/// F-keys obey the same state the toolbar shows. It must check the button whose index maps
		/// to the same hook in toolBar1_ButtonClick.
		/// </summary>
		private void menuItem2_Click_1(object sender, System.EventArgs e)
		{
			// F2 goes through the same new/save switch as toolbar button 1.
			if(this.toolBarButton1.Enabled)
			{
					clickcmdnewandsave();
			}
		
		}

		private void menuItem13_Click(object sender, System.EventArgs e)
		{
			if(this.toolBarButton2.Enabled)
			{
				clickcmdeditrecall();
			}
		}

		/// <summary>
		/// Has no shortcut, but it is still gated on button 3, so delete from the menu works only
		/// in edit mode too.
		/// </summary>
		private void menuItem3_Click_1(object sender, System.EventArgs e)
		{
			if(this.toolBarButton3.Enabled)
			{
				clickcmddelete();
			}
		}

		private void menuItem4_Click_1(object sender, System.EventArgs e)
		{
			if(this.toolBarButton4.Enabled)
			{
				clickcmdcopy();
			}
		}

		private void menuItem5_Click_1(object sender, System.EventArgs e)
		{
			if(this.toolBarButton5.Enabled)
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
			// F8 search runs only while button 6 is enabled, which excludes add and edit modes.
			if(this.toolBarButton6.Enabled)
			{
				clickcmdsearch();	
			}
		}

		private void menuItem8_Click(object sender, System.EventArgs e)
		{
			if(this.toolBarButton7.Enabled)
			{
				clickcmdprint();
			}
		}

		/// <summary>
		/// F9 maps to the same clickcmdup hook as toolbar index 8.
		/// </summary>
		private void menuItem12_Click(object sender, System.EventArgs e)
		{
			if(this.toolBarButton9.Enabled)
			{
				clickcmdup();
			}
		}

		private void menuItem9_Click(object sender, System.EventArgs e)
		{
			if(this.toolBarButton10.Enabled)
			{
				clickcmdblack();
			}
		}

		private void menuItem10_Click(object sender, System.EventArgs e)
		{
			if(this.toolBarButton11.Enabled)
			{
				clickcmdnext();
			}
		}

		private void menuItem11_Click(object sender, System.EventArgs e)
		{
			if(this.toolBarButton12.Enabled)
			{
				clickcmddown();
			}
		}
		
		/// <summary>
		/// F5 insert is gated on button 15, which clickcmdnew and clickcmdedit enable and the
		/// browse-state hooks disable.
		/// </summary>
		private void menuItem14_Click(object sender, System.EventArgs e)
		{
			if(this.toolBarButton15.Enabled)
			{
				clickcmdinsert();
			}
		}

		private void menuItem15_Click(object sender, System.EventArgs e)
		{
    
			// F4 detail removal follows button 16 the same way.
			if(this.toolBarButton16.Enabled)
			{		
				clickcmdsubdel();
			}
		}

		/// <summary>
		/// KeyPreview is set in InitializeComponent, so this handler sees keys before the focused
		/// control does.
		/// </summary>
		private void standform4_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter moves focus to the next field. Marking it handled stops the control from
			// processing the Enter itself.
			if(e.KeyChar=='\r')
			{
				// Set before SendKeys, so the focused control does not also act on the Enter.
				e.Handled=true;
				// SendKeys queues a Tab for the active control; focus then moves in tab order.
				System.Windows.Forms.SendKeys.Send("{TAB}");
			}
			// Esc closes the window without going through the undo or save hooks.
			if(e.KeyChar==(char)Keys.Escape)
			{
				// Close still raises the usual closing events, but addflag and editflag are not
				// consulted.
				this.Close();
			}
		}

		/// <summary>
		/// The 浏览 item is gated on button 13 (审核), whose Enabled no base hook changes.
		/// </summary>
		private void menuItem17_Click(object sender, System.EventArgs e)
		{
			if(this.toolBarButton13.Enabled)
			{
				clickcmdbrose();
			}
		}
        /// <summary>
        /// 权限的加载
        /// </summary>
        private void standfrom4_Load(object sender, System.EventArgs e)
        {

				// Rights are looked up by this.Name, so each derived screen needs its own Name to
				// get its own row.
				string sql="select frun,fadd,fmodify,fdele,fprint, fcheck,fsearch,fbrowse From bas_userright " + 
					" where user_id = @userid And fform_ename = @formname";
                // A new connection holder is created on each load; its connection is closed in the
                // finally block below.
                Component1 com1 = new Component1();
                try
                {
                    // If Open throws a SqlException, the catch shows it and the rights stay
                    // unchanged.
                    com1.sqlConnection1.Open();
                    System.Data.SqlClient.SqlCommand comm =
                        new System.Data.SqlClient.SqlCommand(sql, com1.sqlConnection1);
                    // _userid must be set before the window is first shown, because Load runs
                    // then. Otherwise it queries with "".
                    comm.Parameters.AddWithValue("@userid", _userid ?? "");
                    // this.Name is the designer name unless a derived screen sets its own; the
                    // base screen queries as "standform4".
                    comm.Parameters.AddWithValue("@formname", this.Name ?? "");
                    // Fields are read by position, so the column order in the select list must
                    // match the GetBoolean indexes 0 to 7.
                    System.Data.SqlClient.SqlDataReader dr = comm.ExecuteReader();
                    // If no row matches, flag and every right keep their default of false.
                    if (dr.HasRows)
                    {
                        // If several rows match, the last row read wins.
                        while (dr.Read())
                        {
                            // GetBoolean needs each column to be a non-null bit. A null or other
                            // type throws an exception that is not a SqlException, so the catch
                            // below does not handle it.
                            this.run_right = dr.GetBoolean(0);
                            this.add_right = dr.GetBoolean(1);
                            this.modify_right = dr.GetBoolean(2);
                            this.delete_right = dr.GetBoolean(3);
                            this.print_right = dr.GetBoolean(4);
                            this.check_right = dr.GetBoolean(5);
                            this.find_right = dr.GetBoolean(6);
                            this.fbrowse_right = dr.GetBoolean(7);
                        }
                        // Reached only when rows were returned; the reader must be closed before
                        // the connection is reused.
                        dr.Close();
                        // flag becomes true only when at least one row matched; a user with no row
                        // keeps flag false.
                        flag = true;
                    }
                }
                catch (System.Data.SqlClient.SqlException e2)
                {
                    // On a SQL error the rights keep whatever values they had before. flag is
                    // cleared.
                    MessageBox.Show(e2.ToString(), "异常信息");
                    // Resetting flag lets derived screens tell a failed lookup apart from a loaded
                    // one.
                    flag = false;
                }
                finally
                {
                    // Closing the connection here also ends the reader when it was left open on
                    // the no-rows path.
                    com1.sqlConnection1.Close();
                }
          


        }


	}
}
