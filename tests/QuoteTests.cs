/*
 * Checks how the customer quote screen prices a row. The static constructor adds a formula, a bad
 * formula, a paper and a flute once for the class. Quote opens a fresh screen through
 * ScreenTests.Open and fills a new row field by field, and the tests read back the price and
 * amount that the screen worked out.
 */
using System;
using System.Data;
using Xunit;
using 商达纸箱厂报价系统;
using static Tests.ProgramTests;
using static Tests.ScreenTests;

namespace Tests
{
    /// <summary>客户报价按公式、纸质、楞型与默认毛利率计价。</summary>
    public class QuoteTests
    {
        static QuoteTests()
        {
            Db.Run("INSERT INTO 公式 (编号, 名称, 公式) VALUES ('F2', '箱面', '长*宽/1000000'), ('F3', '坏公式', '长*/宽')");
            Db.Run("INSERT INTO 纸质 (编号, 名称, 单价) VALUES ('P2', 'A级纸', 3)");
            Db.Run("INSERT INTO 楞型 (编号, 名称, 系数) VALUES ('L2', '五层', 1.2)");
        }

        static 客户报价 screen;

        static DataRow Quote(wmain w, string key, string formula, string flute)
        {
            // The screen is kept in a static field so that a test can press a button on the one
            // Quote opened last.
            DataRow row = Table(screen = Open<客户报价>(w)).Rows.Add(key);
            row["单价"] = 5.0;
            row["长"] = 1000.0;
            row["宽"] = 500.0;
            row["高"] = 300.0;
            row["公式"] = formula;
            row["纸质"] = "A级纸";
            row["楞型"] = flute;
            row["数量"] = 100.0;
            return row;
        }

        [Fact]
        public void PricesFromFormulaPaperFluteAndMargin()
        {
            using (wmain w = Main())
            {
                DataRow row = Quote(w, "Q1", "箱面", "五层");
                // The area is 1000 × 500 / 1000000 = 0.5; times 3 for the paper and 1.2 for the
                // flute gives 1.8, and 2.16 = 1.8 × 1.2 is the price with no Firm row; 100 pieces
                // give 216.
                Assert.Equal(2.16, row["单价"]);
                Assert.Equal(216.0, row["金额"]);
                Db.Run("INSERT INTO Firm (编号, 默认毛利率) VALUES ('1', 15)");
                row = Quote(w, "Q2", "箱面", "五层");
                // With 15 as the Firm margin the price is 1.8 × 1.15 = 2.07 and the amount 207.
                Assert.Equal(2.07, row["单价"]);
                Assert.Equal(207.0, row["金额"]);
                Press(screen, "保存");
                Assert.Equal(2.07, Db.Run("SELECT 单价 FROM 客户报价 WHERE 编号 = 'Q2'"));
                // The Firm row is removed so that later tests see the price with no Firm margin
                // again.
                Db.Run("DELETE FROM Firm");
            }
        }

        [Fact]
        public void RowMissingAPartKeepsItsTypedPrice()
        {
            using (wmain w = Main())
            {
                foreach (DataRow row in new[] { Quote(w, "Q3", "箱面", "无此楞型"), Quote(w, "Q4", "坏公式", "五层") })
                {
                    Assert.Equal(5.0, row["单价"]);
                    Assert.Equal(DBNull.Value, row["金额"]);
                }
            }
        }
    }
}
