/*
 * Each class binds a 数据窗体 to one table by name. Only 供应商报价 passes list columns, so only its 供应商,
 * 纸质 and 楞型 cells offer the names read from those tables.
 */
namespace 商达纸箱厂报价系统
{
    /// <summary>客户资料：客户表。</summary>
    public class 客户资料 : 数据窗体
    {
        public 客户资料() : base("客户资料", "客户") { }
    }

    /// <summary>供应商资料：供应商表。</summary>
    public class 供应商资料 : 数据窗体
    {
        public 供应商资料() : base("供应商资料", "供应商") { }
    }

    /// <summary>纸质资料：纸质表，单价为每平方米的价格。</summary>
    public class 纸质资料 : 数据窗体
    {
        public 纸质资料() : base("纸质资料", "纸质") { }
    }

    /// <summary>楞型资料：楞型表。</summary>
    public class 楞型资料 : 数据窗体
    {
        public 楞型资料() : base("楞型资料", "楞型") { }
    }

    /// <summary>公式资料：公式表，公式以毫米为单位的长、宽、高算出平方米。</summary>
    public class 公式资料 : 数据窗体
    {
        public 公式资料() : base("公式资料", "公式") { }
    }

    /// <summary>供应商报价：供应商、纸质、楞型可从各自的表中选取。</summary>
    public class 供应商报价 : 数据窗体
    {
        public 供应商报价() : base("供应商报价", "供应商报价", "供应商", "纸质", "楞型") { }
    }
}
