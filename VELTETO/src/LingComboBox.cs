/*
 * A combo box that registers itself with a container when it is built; a null container throws
 * NullReferenceException.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace VELTETO
{
	/// <summary>
	/// 下拉框，加入设计器的容器，随容器一起释放。
	/// </summary>
	public class LingComboBox : System.Windows.Forms.ComboBox
	{
		public LingComboBox(IContainer container)
		{
			container.Add(this);
		}
	}
}
