/*
 * Serializable entity of string properties, each a plain get/set over a private field, with no
 * validation or conversion. Every field starts as an empty string except _blzt, which starts null.
 * No property is derived from another.
 */
using System;
namespace CYVEREL.Model
{
	/// <summary>
	/// GZ_RY_ZYRM:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class GZ_RY_ZYRM
	{
		#region Model
        /// <summary>
        /// _guid starts as an empty string; the class never generates a value for it, so it holds
        /// whatever the caller assigns.
        /// </summary>
        private string _guid = "";
        private string _xm = "";
        private string _sfzh = "";
        /// <summary>
        /// ZYRMSJ is a string, so no date format is enforced.
        /// </summary>
        private string _zyrmsj = "";
        /// <summary>
        /// DCDWBM and DCDW, and DRDWBM and DRDW, are independent pairs; changing one field of a
        /// pair does not update the other.
        /// </summary>
        private string _dcdwbm = "";
        private string _dcdw = "";
        private string _drdwbm = "";
        private string _drdw = "";
        private string _yrzw = "";
        private string _xrzw = "";
        /// <summary>
        /// _blzt starts null while _txzt starts as an empty string, so neither default matches the
        /// 0 or 1 codes listed on the properties.
        /// </summary>
        private string _blzt;
        private string _txzt = "";
        private string _xzr = "";
        private string _xzsj = "";
        private string _xgr = "";
        private string _xgsj = "";
        private string _by1 = "";
        private string _by2 = "";
        private string _by3 = "";
        private string _by4 = "";
        private string _by5 = "";
		public string GUID
		{
			set{ _guid=value;}
			get{return _guid;}
		}
		public string XM
		{
			set{ _xm=value;}
			get{return _xm;}
		}
		public string SFZH
		{
			set{ _sfzh=value;}
			get{return _sfzh;}
		}
		public string ZYRMSJ
		{
			set{ _zyrmsj=value;}
			get{return _zyrmsj;}
		}
		public string DCDWBM
		{
			set{ _dcdwbm=value;}
			get{return _dcdwbm;}
		}
		public string DCDW
		{
			set{ _dcdw=value;}
			get{return _dcdw;}
		}
		public string DRDWBM
		{
			set{ _drdwbm=value;}
			get{return _drdwbm;}
		}
		public string DRDW
		{
			set{ _drdw=value;}
			get{return _drdw;}
		}
		public string YRZW
		{
			set{ _yrzw=value;}
			get{return _yrzw;}
		}
		public string XRZW
		{
			set{ _xrzw=value;}
			get{return _xrzw;}
		}
		/// <summary>
		/// 0未办理1已办理
		/// </summary>
		public string BLZT
		{
			// Any string is stored, including values outside the listed codes.
			set{ _blzt=value;}
			get{return _blzt;}
		}
		/// <summary>
		/// 提醒状态0未提醒1已提醒
		/// </summary>
		public string TXZT
		{
			set{ _txzt=value;}
			get{return _txzt;}
		}
		public string XZR
		{
			set{ _xzr=value;}
			get{return _xzr;}
		}
		public string XZSJ
		{
			set{ _xzsj=value;}
			get{return _xzsj;}
		}
		public string XGR
		{
			set{ _xgr=value;}
			get{return _xgr;}
		}
		public string XGSJ
		{
			set{ _xgsj=value;}
			get{return _xgsj;}
		}
		public string BY1
		{
			set{ _by1=value;}
			get{return _by1;}
		}
		public string BY2
		{
			set{ _by2=value;}
			get{return _by2;}
		}
		public string BY3
		{
			set{ _by3=value;}
			get{return _by3;}
		}
		public string BY4
		{
			set{ _by4=value;}
			get{return _by4;}
		}
		public string BY5
		{
			set{ _by5=value;}
			get{return _by5;}
        }
		#endregion Model

	}
}
