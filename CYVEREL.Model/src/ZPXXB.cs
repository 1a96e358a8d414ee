/*
 * Holds one record as four settable values, a long ID and three strings. Nothing is validated or
 * initialized by the constructor, so the strings start null and ID starts at zero.
 */
namespace CYVEREL.Model
{
	using System;
		
	/// <summary>
	/// ZPXXB:实体类
	/// </summary>
	[Serializable]
	public class ZPXXB
	{
		public ZPXXB()
		{
        }
		#region Model
		private long _id;
		private string _rybh;
		private string _sfzh;
		private string _zplj;
		public long ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string RYBH
		{
			set{ _rybh=value;}
			get{return _rybh;}
		}
		public string SFZH
		{
			set{ _sfzh=value;}
			get{return _sfzh;}
		}
		public string ZPLJ
		{
			set{ _zplj=value;}
			get{return _zplj;}
		}
		#endregion Model

	}
}
