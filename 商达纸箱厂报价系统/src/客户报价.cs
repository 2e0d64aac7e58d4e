/*
 * Customer quote grid that fills in 单价 and 金额 whenever a pricing column of a row changes. On load
 * it caches formulas, paper grades, flute types and the Firm settings, then subscribes to
 * 表.ColumnChanged. The base Load handler was attached first in the constructor chain, so it fills
 * 表 before this one runs. Lookups go by 名称. Any missing input or formula error leaves the row
 * unchanged.
 */
using System;
using System.Data;

namespace 商达纸箱厂报价系统
{
    /// <summary>
    /// 客户报价：客户、公式、纸质、楞型可从各自的表中选取。长、宽、高、公式、纸质、楞型、数量齐全时，
    /// 单价 = 公式面积 × 纸质单价 × 楞型系数 × (1 + 默认毛利率 / 100)，取两位小数；金额 = 单价 × 数量，也取两位小数。
    /// </summary>
    public class 客户报价 : 数据窗体
    {
        private static readonly string[] 计价列 = { "长", "宽", "高", "公式", "纸质", "楞型", "数量" };
        private readonly DataTable 公式表 = new DataTable();
        private readonly DataTable 纸质表 = new DataTable();
        private readonly DataTable 楞型表 = new DataTable();
        private readonly invds_Firm firm = new invds_Firm();

        public 客户报价()
            : base("客户报价", "客户报价", "客户", "公式", "纸质", "楞型")
        {
            this.Load += new EventHandler(this.客户报价_Load);
        }

        private void 客户报价_Load(object sender, EventArgs e)
        {
            读表(公式表, "SELECT 名称, 公式 FROM 公式");
            读表(纸质表, "SELECT 名称, 单价 FROM 纸质");
            读表(楞型表, "SELECT 名称, 系数 FROM 楞型");
            读表(firm.Firm, "SELECT * FROM Firm");
            表.ColumnChanged += new DataColumnChangeEventHandler(this.表_ColumnChanged);
        }

        private void 表_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // 单价 and 金额 are not in 计价列, so writing them further down returns here at once instead
            // of recursing.
            if (Array.IndexOf(计价列, e.Column.ColumnName) < 0)
            {
                return;
            }
            DataRow row = e.Row;
            DataRow 公式 = 查(公式表, row["公式"]), 纸质 = 查(纸质表, row["纸质"]), 楞型 = 查(楞型表, row["楞型"]);
            if (公式 == null || 纸质 == null || 楞型 == null || 纸质["单价"] is DBNull || 楞型["系数"] is DBNull
                || row["长"] is DBNull || row["宽"] is DBNull || row["高"] is DBNull || row["数量"] is DBNull)
            {
                return;
            }
            double 面积;
            try
            {
                面积 = 公式编辑.计算(Convert.ToString(公式["公式"]), (double)row["长"], (double)row["宽"], (double)row["高"]);
            }
            catch (Exception)
            {
                return;
            }
            invds_Firm.FirmRow 公司 = firm.Firm.Count > 0 ? firm.Firm[0] : firm.Firm.NewFirmRow();
            // Example: area 0.5, paper 单价 4, flute 系数 1.2, margin 20 gives 0.5 × 4 × 1.2 × 1.2 =
            // 2.88. With 数量 100, 金额 is 288.00.
            double 单价 = Math.Round(面积 * (double)纸质["单价"] * (double)楞型["系数"] * (1 + 公司.默认毛利率 / 100), 2);
            row["单价"] = 单价;
            row["金额"] = Math.Round(单价 * (double)row["数量"], 2);
        }

        /// <summary>
        /// Linear scan by name. A DBNull name or no match returns null, and the caller then skips
        /// pricing.
        /// </summary>
        private static DataRow 查(DataTable table, object 名称)
        {
            foreach (DataRow r in table.Rows)
            {
                if (!(名称 is DBNull) && Convert.ToString(r["名称"]) == Convert.ToString(名称))
                {
                    return r;
                }
            }
            return null;
        }
    }
}
