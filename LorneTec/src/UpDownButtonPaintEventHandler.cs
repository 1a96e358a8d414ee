namespace LorneTec {
	/// <summary>
	/// 按钮绘制
	/// </summary>
	/// <param name="sender">源组件对象</param>
	/// <param name="e">参数</param>
	public delegate void UpDownButtonPaintEventHandler(object sender, UpDownButtonPaintEventArgs e);

}
