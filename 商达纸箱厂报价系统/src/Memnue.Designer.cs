namespace 商达纸箱厂报价系统
{
    partial class Memnue
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Memnue));
            this.outlookBar1 = new OutlookBar();
            this.SuspendLayout();
            // 
            // outlookBar1
            // 
            this.outlookBar1.BackColor = System.Drawing.Color.White;
            this.outlookBar1.ButtonHeight = 30;
            this.outlookBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.outlookBar1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.outlookBar1.Location = new System.Drawing.Point(0, 0);
            this.outlookBar1.Margin = new System.Windows.Forms.Padding(0);
            this.outlookBar1.Name = "outlookBar1";
            this.outlookBar1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outlookBar1.SelectedBand = 0;
            this.outlookBar1.Size = new System.Drawing.Size(244, 514);
            this.outlookBar1.TabIndex = 0;
            // 
            // Memnue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(244, 514);
            this.Controls.Add(this.outlookBar1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HideOnClose = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Memnue";
            this.ShowHint = WeifenLuo.WinFormsUI.Docking.DockState.DockLeft;
            this.TabText = "导航";
            this.Text = "导航";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Memnue_Load);
            this.ResumeLayout(false);

        }
        #endregion

        private OutlookBar outlookBar1;
       
    }
}
