namespace LorneTec
{
	/// <summary>
	/// 按钮状态（鼠标）
	/// </summary>
	public enum ButtonState
	{
		/// <summary>
		/// 无
		/// </summary>
		None,
		/// <summary>
		/// 正常
		/// </summary>
		Normal,
		/// <summary>
		/// 鼠标停留
		/// </summary>
		Hover,
		/// <summary>
		/// 鼠标按下
		/// </summary>
		Pressed
	}
}
