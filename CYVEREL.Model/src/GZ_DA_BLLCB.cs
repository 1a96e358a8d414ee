using System;
namespace CYVEREL.Model
{
	/// <summary>
	/// GZ_DA_BLLCB:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class GZ_DA_BLLCB
	{
		public GZ_DA_BLLCB()
		{}
		#region Model
		private long _id;
		private string _ssqy = "";
		private string _gzsfbm = "";
		private string _bhyy = "";
		private string _lcbt = "";
		private string _lcnr = "";
		private int? _px = 0;
		private string _lclb = "";
		private string _xsfs = "";
		private long? _cgljlcid = 0L;
		private long? _sbljlcid = 0L;
		private byte[] _lct;
		private string _by1 = "";
		private string _by2 = "";
		private string _by3 = "";
		private string _by4 = "";
		private string _by5 = "";
		private string _by6 = "";
		private string _by7 = "";
		private int? _by8 = 0;
		private decimal? _by9 = 0M;
		private decimal? _by10 = 0M;
		public long ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 所属区域
		/// </summary>
		public string SSQY
		{
			set{ _ssqy=value;}
			get{return _ssqy;}
		}
		/// <summary>
		/// 公共参数名称（干部部门）
		/// </summary>
		public string GZSFBM
		{
			set{ _gzsfbm=value;}
			get{return _gzsfbm;}
		}
		/// <summary>
		/// 不合议依据
		/// </summary>
		public string BHYY
		{
			set{ _bhyy=value;}
			get{return _bhyy;}
		}
		/// <summary>
		/// 录入图片的标题
		/// </summary>
		public string LCBT
		{
			set{ _lcbt=value;}
			get{return _lcbt;}
		}
		/// <summary>
		/// 录入的文件名
		/// </summary>
		public string LCNR
		{
			set{ _lcnr=value;}
			get{return _lcnr;}
		}
		/// <summary>
		/// 排序
		/// </summary>
		public int? PX
		{
			set{ _px=value;}
			get{return _px;}
		}
		/// <summary>
		/// 录入栏目
		/// </summary>
		public string LCLB
		{
			set{ _lclb=value;}
			get{return _lclb;}
		}
		/// <summary>
		/// 选取方式 本地还是从数据库中选择是否有公共集体证明材料，
		/// 主要处理
		/// 	1如果没有走本地，
		/// 	2如果有走数据库中选择
		/// 		走数据中时则不启用图片上传框
		/// 		数字库中选择的话只能选择那个位图，从材料库中选择的
		/// 		所以为了用时一样也要生成位图，生成到临时文件夹  0本地上传 1数据库读取 2复制数据集
		/// 		2为从其他流程集中复制,即由用户选择材料集，而不是直接上传数据
		/// 		为什么要设定此字段： 往转隶集体转材料时必须采用此种方式（公共集体转隶材料是可以直接复制到员工转隶流程下的集体转
		/// 		隶的集体证明材料集合中的
		/// </summary>
		public string XSFS
		{
			set{ _xsfs=value;}
			get{return _xsfs;}
		}
		/// <summary>
		/// 公共集体证明材料流程ID
		/// </summary>
		public long? CGLJLCID
		{
			set{ _cgljlcid=value;}
			get{return _cgljlcid;}
		}
		/// <summary>
		/// 隶属集体证明材料流程ID
		/// </summary>
		public long? SBLJLCID
		{
			set{ _sbljlcid=value;}
			get{return _sbljlcid;}
		}
		/// <summary>
		/// 2010.11.11业务主管意见流程申请保存图片
		/// </summary>
		public byte[] LCT
		{
			set{ _lct=value;}
			get{return _lct;}
		}
		/// <summary>
		/// 备用1
		/// </summary>
		public string BY1
		{
			set{ _by1=value;}
			get{return _by1;}
		}
		/// <summary>
		/// 备用2
		/// </summary>
		public string BY2
		{
			set{ _by2=value;}
			get{return _by2;}
		}
		/// <summary>
		/// 备用3
		/// </summary>
		public string BY3
		{
			set{ _by3=value;}
			get{return _by3;}
		}
		/// <summary>
		/// 备用4
		/// </summary>
		public string BY4
		{
			set{ _by4=value;}
			get{return _by4;}
		}
		/// <summary>
		/// 备用5
		/// </summary>
		public string BY5
		{
			set{ _by5=value;}
			get{return _by5;}
		}
		/// <summary>
		/// 备用6
		/// </summary>
		public string BY6
		{
			set{ _by6=value;}
			get{return _by6;}
		}
		/// <summary>
		/// 备用7
		/// </summary>
		public string BY7
		{
			set{ _by7=value;}
			get{return _by7;}
		}
		/// <summary>
		/// 备用8
		/// </summary>
		public int? BY8
		{
			set{ _by8=value;}
			get{return _by8;}
		}
		/// <summary>
		/// 备用9
		/// </summary>
		public decimal? BY9
		{
			set{ _by9=value;}
			get{return _by9;}
		}
		/// <summary>
		/// 备用10
		/// </summary>
		public decimal? BY10
		{
			set{ _by10=value;}
			get{return _by10;}
		}
		#endregion Model

	}
}
