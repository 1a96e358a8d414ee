using System;

namespace LorneTec
{
	/// <summary>
	/// 按钮绘制参数
	/// </summary>
	public class UpDownButtonPaintEventArgs : EventArgs
	{
	}
}
