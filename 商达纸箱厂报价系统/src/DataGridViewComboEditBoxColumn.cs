/*
 * Defines a DataGridView combo box column that uses a DataGridViewComboEditBoxCell as its cell
 * template. Dispose releases the components container when disposing.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace 商达纸箱厂报价系统
{
    public class DataGridViewComboEditBoxColumn: DataGridViewComboBoxColumn
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
      

        public DataGridViewComboEditBoxColumn()
        {
            DataGridViewComboEditBoxCell comboEditCell = new DataGridViewComboEditBoxCell();
            // The grid clones CellTemplate for each new row, so every cell in this column gets the
            // edit-box cell type.
            this.CellTemplate = comboEditCell;
        }

    }
   

   
   
}
