/*
 * Defines a serializable record of one 64-bit ID and eight strings, each exposed as a property
 * over its own private field with no validation or conversion.
 */
using System;
namespace CYVEREL.Model
{
	/// <summary>
	/// ZHBZXXB:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
    [Serializable]
	public class ZHBZXXB
	{
       
		#region Model
		/// <summary>
		/// Int64 is a value type, so ID reads as 0 until it is set, while every string field starts
		/// as null.
		/// </summary>
		private Int64 _id;
		private string _gnbh;
		private string _gnmc;
		private string _bznr;
		/// <summary>
		/// BY1 through BY5 share one shape, and none of them is read anywhere in this class.
		/// </summary>
		private string _by1;
		private string _by2;
		private string _by3;
		private string _by4;
		private string _by5;
		public Int64 ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string GNBH
		{
			set{ _gnbh=value;}
			get{return _gnbh;}
		}
		public string GNMC
		{
			set{ _gnmc=value;}
			get{return _gnmc;}
		}
		public string BZNR
		{
			set{ _bznr=value;}
			get{return _bznr;}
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
