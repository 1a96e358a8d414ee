namespace LorneTec
{
	/// <summary>
	/// 表示控件的状态（设计时使用）
	/// </summary>
	public enum CtlState
	{
		/// <summary>
		/// 正常状态
		/// </summary>
		Normal=1,
		/// <summary>
		/// 鼠标停留在控件上
		/// </summary>
		MouseOver,
		/// <summary>
		/// 鼠标按下
		/// </summary>
		MouseDown,
		/// <summary>
		/// 禁用
		/// </summary>
		Disable,
		/// <summary>
		/// 默认（无定义）
		/// </summary>
		Default,
		/// <summary>
		/// 获得焦点（五帧按钮图的第5帧）
		/// </summary>
		Focus = 5,
		/// <summary>
		/// 不可用（五帧按钮图的第4帧，同Disable）
		/// </summary>
		Unable = 4
	}
}
