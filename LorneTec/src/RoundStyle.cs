namespace LorneTec
{
	/// <summary>
	/// 圆角样式
	/// </summary>
	public enum RoundStyle
	{
		/// <summary>
		/// 无圆角
		/// </summary>
		None
	}
}
