/*
 * Checks that uks.use1 returns the same machine code on repeated calls, made of five
 * dash-separated groups of four characters, and that use3 of that code equals use2.
 */
using System.Text.RegularExpressions;
using Xunit;
using 商达纸箱厂报价系统;

namespace Tests
{
    /// <summary>uks 由本机的磁盘、主板与网卡算出机器码与注册码。</summary>
    public class UksTests
    {
        [Fact]
        public void MachineCodeIsStableAndRegistrationCodeEncodesIt()
        {
            string code = uks.use1();
            Assert.Matches(new Regex("^[SLFD5h8ZHU1]{4}(-[SLFD5h8ZHU1]{4}){4}$"), code);
            Assert.Equal(code, uks.use1());
            Assert.Equal(uks.use3(code), uks.use2());
        }
    }
}
