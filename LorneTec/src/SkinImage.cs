using System.Drawing;

namespace LorneTec
{
	/// <summary>
	/// 皮肤图片
	/// </summary>
	public static class SkinImage
	{
		/// <summary>
		/// 按钮背景（5帧：正常、鼠标停留、按下、禁用、焦点）
		/// </summary>
		public static ImageObject button = new ImageObject(":LorneTec.Images.button.png", 5, Rectangle.FromLTRB(3, 3, 3, 3));
	}
}
