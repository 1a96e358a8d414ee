using System.Windows.Forms;

using System.Drawing.Drawing2D;


namespace LorneTec
{
	/// <summary>
	/// 渐变方式
	/// </summary>
	public enum GradientMode
	{
		/// <summary>
		/// 无渐变
		/// </summary>
		None,
		/// <summary>
		/// 垂直渐变
		/// </summary>
		Vertical, 
		/// <summary>
		/// 水平渐变
		/// </summary>
		Horizontal,
		/// <summary>
		/// 反向斜线
		/// </summary>
		BackwardDiagonal,
		/// <summary>
		/// 前向斜线
		/// </summary>
		ForwardDiagonal
	}
}
