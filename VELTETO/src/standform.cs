using System;
using System.Windows.Forms;

namespace VELTETO
{
	/// <summary>
	/// 普通对话窗口的基类，不带工具栏。
	/// </summary>
	public class standform : System.Windows.Forms.Form
	{
	}
}
