namespace LorneTec {
	/// <summary>
	/// 边角模式
	/// </summary>
	public enum CornerMode {
		/// <summary>
		/// 无
		/// </summary>
		None,
		/// <summary>
		/// 圆角
		/// </summary>
		Round,
		/// <summary>
		/// 方角
		/// </summary>
		Corner
	}

}
