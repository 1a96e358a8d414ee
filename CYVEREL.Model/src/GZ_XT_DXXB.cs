/*
 * Holds one message record as serializable plain properties. It covers sender and receiving units,
 * user name, receiver, phone number, content, send and feedback times, a send flag and a category.
 * The constructor is empty, so every string starts as null and ID starts at 0. No property checks
 * or converts what it is given.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// 实体类GZ_XT_DXXB<br />
    /// 功能：组织和获得GZ_XT_DXXB实体类及属性
    /// </summary>
    [Serializable]
    public class GZ_XT_DXXB
    {
        #region 构造函数
        /// <summary>
        /// Assigns nothing, so a fresh instance carries null in every string and 0 in ID. Callers
        /// must set any field they rely on.
        /// </summary>
        public GZ_XT_DXXB()
        {
        }
        #endregion

        #region 属性 ID
        /// <summary>
        /// ID is a long and is not generated here. Since 0 is both the default and a valid long, a
        /// zero ID alone does not show that the record was never given one.
        /// </summary>
        private long _id;
        public long ID
        {
            get { return _id; }
            set { _id = value; }
        }
        #endregion

        #region 属性 FSDW
        private string _fsdw;
        /// <summary> 
        /// 发送单位 
        /// </summary>  
        public string FSDW
        {
            get { return _fsdw; }
            set { _fsdw = value; }
        }
        #endregion

        #region 属性 JSDW
        private string _jsdw;
        /// <summary> 
        /// 接受单位 
        /// </summary>  
        public string JSDW
        {
            get { return _jsdw; }
            set { _jsdw = value; }
        }
        #endregion

        #region 属性 YHM
        private string _yhm;
        /// <summary> 
        /// 用户名 
        /// </summary>  
        public string YHM
        {
            get { return _yhm; }
            set { _yhm = value; }
        }
        #endregion

        #region 属性 JSR
        private string _jsr;
        /// <summary> 
        /// 接受人 
        /// </summary>  
        public string JSR
        {
            get { return _jsr; }
            set { _jsr = value; }
        }
        #endregion

        #region 属性 SJHM
        /// <summary>
        /// SJHM is a plain string with no length or digit check, so any text, including an empty
        /// string or null, is accepted.
        /// </summary>
        private string _sjhm;
        /// <summary> 
        /// 手机号码 
        /// </summary>  
        public string SJHM
        {
            get { return _sjhm; }
            set { _sjhm = value; }
        }
        #endregion

        #region 属性 FSNR
        private string _fsnr;
        /// <summary> 
        /// 发送内容 
        /// </summary>  
        public string FSNR
        {
            get { return _fsnr; }
            set { _fsnr = value; }
        }
        #endregion

        #region 属性 FSSJ
        /// <summary>
        /// FSSJ and XXFKSJ keep times as strings. Their order depends on the text format the caller
        /// writes.
        /// </summary>
        private string _fssj;
        /// <summary> 
        /// 发送时间 
        /// </summary>  
        public string FSSJ
        {
            get { return _fssj; }
            set { _fssj = value; }
        }
        #endregion

        #region 属性 FSBZ
        /// <summary>
        /// FSBZ is a string flag with no default, unlike the Pub.FALSE defaults used by other
        /// entities in this namespace, so an unset value is null.
        /// </summary>
        private string _fsbz;
        /// <summary> 
        /// 发送标识
        /// </summary>  
        public string FSBZ
        {
            get { return _fsbz; }
            set { _fsbz = value; }
        }
        #endregion

        #region 属性 XXFKSJ
        private string _xxfksj;
        /// <summary> 
        /// 消息返回时间 
        /// </summary>  
        public string XXFKSJ
        {
            get { return _xxfksj; }
            set { _xxfksj = value; }
        }
        #endregion

        #region 属性 FL
        private string _fl;
        /// <summary> 
        /// 分类
        /// </summary>  
        public string FL
        {
            get { return _fl; }
            set { _fl = value; }
        }
        #endregion

        #region 属性 BY1
        private string _by1;
        public string BY1
        {
            get { return _by1; }
            set { _by1 = value; }
        }
        #endregion

        #region 属性 BY2
        private string _by2;
        public string BY2
        {
            get { return _by2; }
            set { _by2 = value; }
        }
        #endregion

        #region 属性 BY3
        private string _by3;
        public string BY3
        {
            get { return _by3; }
            set { _by3 = value; }
        }
        #endregion
    }
}
