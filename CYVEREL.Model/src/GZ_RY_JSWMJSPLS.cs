/*
 * Mirrors GZ_RY_JSWMJ field for field, with the same names, types and constructor defaults, held
 * as private fields behind plain get/set properties with no computation. The two classes share no
 * base type or interface. Moving a row from one to the other therefore means assigning each
 * property in turn, and a field added to one must be added to the other by hand to keep them
 * aligned. As there, SPBZ and ZGJSPBZ start null, the other strings start as "", and every decimal
 * starts at 0m. The Serializable mark makes formatter-based serialization write the private fields
 * by name.
 */
using System;

namespace CYVEREL.Model
{
    #region Model
    /// <summary>
    /// GZ_RY_JSWMJSPLS:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class GZ_RY_JSWMJSPLS
    {
        /// <summary>
        /// Seeds the same strings with "" as the GZ_RY_JSWMJ constructor. If one of these lists
        /// changes and the other does not, new instances of the two classes would start with
        /// different empty-versus-null states.
        /// </summary>
        public GZ_RY_JSWMJSPLS()
        {
            _nd = "";
            _dwbm = "";
            _rybm = "";
            _zxny = "";
            _xm = "";
            _sfzh = "";
            _bmbm = "";
            _czdwysbm = "";
            _zwdybm = "";
            _dwxzbm = "";
            _ryxzbm = "";
            _ryzt = "";
            _wmdwjb = "";
            _bz = "";
            _spsj = "";
            _spry = "";
            _zgjspsj = "";
            _zgjspry = "";
            _by11 = "";
            _by12 = "";
            _by13 = "";
            _by14 = "";
            _by15 = "";
        }
        /// <summary>
        /// ND and ZXNY carry no format rule in code; copying them from GZ_RY_JSWMJ is a plain
        /// string assignment.
        /// </summary>
        private string _nd;
        /// <summary>
        /// 年度
        /// </summary>
        public string ND
        {
            set { _nd = value; }
            get { return _nd; }
        }

        private string _dwbm;
        /// <summary>
        /// 单位编码
        /// </summary>
        public string DWBM
        {
            set { _dwbm = value; }
            get { return _dwbm; }
        }

        private string _rybm;
        /// <summary>
        /// 人员编码
        /// </summary>
        public string RYBM
        {
            set { _rybm = value; }
            get { return _rybm; }
        }
        
        private string _zxny;
        /// <summary>
        /// 执行年月
        /// </summary>
        public string ZXNY
        {
            set { _zxny = value; }
            get { return _zxny; }
        }

        private string _xm;
        /// <summary>
        /// 姓名
        /// </summary>
        public string XM
        {
            set { _xm = value; }
            get { return _xm; }
        }

        private string _sfzh;
        /// <summary>
        /// 身份证号
        /// </summary>
        public string SFZH
        {
            set { _sfzh = value; }
            get { return _sfzh; }
        }
        
        private string _bmbm;
        /// <summary>
        /// 部门编码
        /// </summary>
        public string BMBM
        {
            set { _bmbm = value; }
            get { return _bmbm; }
        }
        
        /// <summary>
        /// CZDWYSBM has no summary; it is a string seeded with "" and stored without checks.
        /// </summary>
        private string _czdwysbm;
        public string CZDWYSBM
        {
            set { _czdwysbm = value; }
            get { return _czdwysbm; }
        }

        private string _zwdybm;
        /// <summary>
        /// 职务（岗位）代码
        /// </summary>
        public string ZWDYBM
        {
            set { _zwdybm = value; }
            get { return _zwdybm; }
        }
        
        private string _dwxzbm;
        /// <summary>
        /// 单位性质编码
        /// </summary>
        public string DWXZBM
        {
            set { _dwxzbm = value; }
            get { return _dwxzbm; }
        }
        
        private string _ryxzbm;
        /// <summary>
        /// 人员性质编码
        /// </summary>
        public string RYXZBM
        {
            set { _ryxzbm = value; }
            get { return _ryxzbm; }
        }
        
        /// <summary>
        /// RYZT accepts any string despite the list in its summary; nothing in this class checks
        /// values against that list.
        /// </summary>
        private string _ryzt;
        /// <summary>
        /// 在职及离退休状态(在职、因病长假人员、内退人员【A类】、内退人员【B类】、离休人员、退休人员、离休人员健在遗属、退休职工健在遗属)
        /// </summary>
        public string RYZT
        {
            set { _ryzt = value; }
            get { return _ryzt; }
        }
        
        /// <summary>
        /// The decimal fields from JBGZ on start at 0m, so a copied-in zero and an untouched field
        /// look the same. Decimal arithmetic on them stays exact in base 10; for example, 1200.10m
        /// + 0.05m gives 1200.15m.
        /// </summary>
        private decimal _jbgz;
        public decimal JBGZ
        {
            set { _jbgz = value; }
            get { return _jbgz; }
        }
       
        private decimal _gfjtbt;
        public decimal GFJTBT
        {
            set { _gfjtbt = value; }
            get { return _gfjtbt; }
        }
        
        private decimal _jxgz;
        public decimal JXGZ
        {
            set { _jxgz = value; }
            get { return _jxgz; }
        }
        
        /// <summary>
        /// BLWJFB, like the other amounts without a summary, is plain decimal storage with no
        /// bounds or rounding applied.
        /// </summary>
        private decimal _blwjfb;
        public decimal BLWJFB
        {
            set { _blwjfb = value; }
            get { return _blwjfb; }
        }
        
        private decimal _wybt;
        /// <summary>
        /// 物业补贴
        /// </summary>
        public decimal WYBT
        {
            set { _wybt = value; }
            get { return _wybt; }
        }
        
        private decimal _txbt;
        /// <summary>
        /// 通讯补贴
        /// </summary>
        public decimal TXBT
        {
            set { _txbt = value; }
            get { return _txbt; }
        }
        
        private decimal _pskhj;
        public decimal PSKHJ
        {
            set { _pskhj = value; }
            get { return _pskhj; }
        }
       
        /// <summary>
        /// JSWMJ is stored, not computed; writing JBGZ, JXGZ or any other amount does not change
        /// it.
        /// </summary>
        private decimal _jswmj;
        public decimal JSWMJ
        {
            set { _jswmj = value; }
            get { return _jswmj; }
        }
        
        private decimal _qnbt;
        /// <summary>
        /// 取暖补贴
        /// </summary>
        public decimal QNBT
        {
            set { _qnbt = value; }
            get { return _qnbt; }
        }
        
        private decimal _nzycxjj;
        /// <summary>
        /// 年中一次性奖金
        /// </summary>
        public decimal NZYCXJJ
        {
            set { _nzycxjj = value; }
            get { return _nzycxjj; }
        }
        
        private decimal _qymbkhj;
        public decimal QYMBKHJ
        {
            set { _qymbkhj = value; }
            get { return _qymbkhj; }
        }
       
        private decimal _wmcsj;
        public decimal WMCSJ
        {
            set { _wmcsj = value; }
            get { return _wmcsj; }
        }
        
        private decimal _pajsj;
        public decimal PAJSJ
        {
            set { _pajsj = value; }
            get { return _pajsj; }
        }
       
        private decimal _ndmbjxkhj;
        /// <summary>
        /// 年度目标绩效考核奖
        /// </summary>
        public decimal NDMBJXKHJ
        {
            set { _ndmbjxkhj = value; }
            get { return _ndmbjxkhj; }
        }
       
        private decimal _hdypjgz;
        public decimal HDYPJGZ
        {
            set { _hdypjgz = value; }
            get { return _hdypjgz; }
        }
        
        /// <summary>
        /// WMDWJB is a string field among the amounts, and it starts as "".
        /// </summary>
        private string _wmdwjb;
        public string WMDWJB
        {
            set { _wmdwjb = value; }
            get { return _wmdwjb; }
        }
        
        /// <summary>
        /// HDXS, YBZ and XBZ are plain decimals with no bounds or rounding applied on set, so
        /// values such as 1.25m or -3m are kept exactly as given.
        /// </summary>
        private decimal _hdxs;
        public decimal HDXS
        {
            set { _hdxs = value; }
            get { return _hdxs; }
        }
        
        private decimal _ybz;
        public decimal YBZ
        {
            set { _ybz = value; }
            get { return _ybz; }
        }
        
        private decimal _xbz;
        public decimal XBZ
        {
            set { _xbz = value; }
            get { return _xbz; }
        }
        
        /// <summary>
        /// HDJSWMJ is independent storage as well; it is not recalculated from HDXS, YBZ or XBZ.
        /// </summary>
        private decimal _hdjswmj;
        public decimal HDJSWMJ
        {
            set { _hdjswmj = value; }
            get { return _hdjswmj; }
        }
       
        /// <summary>
        /// TZJE is not folded into any other amount by this class.
        /// </summary>
        private decimal _tzje;
        /// <summary>
        /// 调整金额
        /// </summary>
        public decimal TZJE
        {
            set { _tzje = value; }
            get { return _tzje; }
        }
        
        /// <summary>
        /// BZ accepts any string, including null, with no length check.
        /// </summary>
        private string _bz;
        /// <summary>
        /// 备注
        /// </summary>
        public string BZ
        {
            set { _bz = value; }
            get { return _bz; }
        }
       
        /// <summary>
        /// SPBZ starts null on a new instance because _spbz is absent from the constructor, whereas
        /// SPSJ and SPRY start as "".
        /// </summary>
        private string _spbz;
        /// <summary>
        /// 审批标志
        /// </summary>
        public string SPBZ
        {
            set { _spbz = value; }
            get { return _spbz; }
        }
       
        private string _spsj;
        /// <summary>
        /// 审批时间
        /// </summary>
        public string SPSJ
        {
            set { _spsj = value; }
            get { return _spsj; }
        }
       
        private string _spry;
        /// <summary>
        /// 审批人员
        /// </summary>
        public string SPRY
        {
            set { _spry = value; }
            get { return _spry; }
        }
       
        /// <summary>
        /// ZGJSPBZ shares that null start, so callers that test whether either flag was set need to
        /// treat null and "" alike.
        /// </summary>
        private string _zgjspbz;
        /// <summary>
        /// 主管局审批标志
        /// </summary>
        public string ZGJSPBZ
        {
            set { _zgjspbz = value; }
            get { return _zgjspbz; }
        }
       
        private string _zgjspsj;
        /// <summary>
        /// 主管局审批时间
        /// </summary>
        public string ZGJSPSJ
        {
            set { _zgjspsj = value; }
            get { return _zgjspsj; }
        }
        
        private string _zgjspry;
        /// <summary>
        /// 主管局审批人员
        /// </summary>
        public string ZGJSPRY
        {
            set { _zgjspry = value; }
            get { return _zgjspry; }
        }
        
        /// <summary>
        /// BY1 to BY10 are decimal, matching GZ_RY_JSWMJ, and read 0m until they are assigned.
        /// </summary>
        private decimal _by1;
        /// <summary>
        /// 备用字段1
        /// </summary>
        public decimal BY1
        {
            set { _by1 = value; }
            get { return _by1; }
        }
       
        private decimal _by2;
        /// <summary>
        /// 备用字段2
        /// </summary>
        public decimal BY2
        {
            set { _by2 = value; }
            get { return _by2; }
        }
       
        private decimal _by3;
        /// <summary>
        /// 备用字段3
        /// </summary>
        public decimal BY3
        {
            set { _by3 = value; }
            get { return _by3; }
        }
      
        private decimal _by4;
        /// <summary>
        /// 备用字段4
        /// </summary>
        public decimal BY4
        {
            set { _by4 = value; }
            get { return _by4; }
        }
        
        private decimal _by5;
        /// <summary>
        /// 备用字段5
        /// </summary>
        public decimal BY5
        {
            set { _by5 = value; }
            get { return _by5; }
        }
        
        private decimal _by6;
        /// <summary>
        /// 备用字段6
        /// </summary>
        public decimal BY6
        {
            set { _by6 = value; }
            get { return _by6; }
        }
        
        private decimal _by7;
        /// <summary>
        /// 备用字段7
        /// </summary>
        public decimal BY7
        {
            set { _by7 = value; }
            get { return _by7; }
        }
        
        private decimal _by8;
        /// <summary>
        /// 备用字段8
        /// </summary>
        public decimal BY8
        {
            set { _by8 = value; }
            get { return _by8; }
        }
        
        private decimal _by9;
        /// <summary>
        /// 备用字段9
        /// </summary>
        public decimal BY9
        {
            set { _by9 = value; }
            get { return _by9; }
        }
      
        private decimal _by10;
        /// <summary>
        /// 备用字段10
        /// </summary>
        public decimal BY10
        {
            set { _by10 = value; }
            get { return _by10; }
        }
       
        /// <summary>
        /// BY11 to BY15 are strings seeded with "" by the constructor, matching the string spare
        /// slots of GZ_RY_JSWMJ.
        /// </summary>
        private string _by11;
        /// <summary>
        /// 备用字段11
        /// </summary>
        public string BY11
        {
            set { _by11 = value; }
            get { return _by11; }
        }
        
        private string _by12;
        /// <summary>
        /// 备用字段12
        /// </summary>
        public string BY12
        {
            set { _by12 = value; }
            get { return _by12; }
        }
        
        private string _by13;
        /// <summary>
        /// 备用字段13
        /// </summary>
        public string BY13
        {
            set { _by13 = value; }
            get { return _by13; }
        }
        
        private string _by14;
        /// <summary>
        /// 备用字段14
        /// </summary>
        public string BY14
        {
            set { _by14 = value; }
            get { return _by14; }
        }
        
        private string _by15;
        /// <summary>
        /// 备用字段15
        /// </summary>
        public string BY15
        {
            set { _by15 = value; }
            get { return _by15; }
        }
    }
    #endregion Model
}
