using System.Windows.Forms;
namespace LorneTec.Controls {
	/// <summary>
	/// 日期格式枚举
	/// </summary>
	public enum RQFomat {
		年 = 0,
		年月,
		年月日,
		Year = 年
	}
}
