/*
 * Serializable entity whose setters store the value and then raise PropertyChanged with the
 * property's own name, so bound listeners refresh on each assignment. The event fires on every
 * set, even when the new value equals the old one. Fields start as empty strings except _cgbz,
 * which starts null, and the numbers: ID and DXNRID start at 0 and FSCS starts at 1. Nothing is
 * validated or derived.
 */
using System;
using System.ComponentModel;

namespace CYVEREL.Model
{
    /// <summary>
    /// GZ_XT_DXFSJL:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>	
    [Serializable]
    public class GZ_XT_DXFSJL : INotifyPropertyChanged
    {
        #region Model

        private long _id;
        private long _dxnrid;
        private string _dwbm = "";
        private string _dwmc = "";
        private string _xm = "";
        private string _sjhm = "";
        private string _fssj = "";
        /// <summary>
        /// _cgbz has no initializer, so CGBZ reads null, which matches neither listed code, until
        /// it is set.
        /// </summary>
        private string _cgbz;
        /// <summary>
        /// _fscs starts at 1 rather than 0, so a new record reads FSCS as 1 before any assignment.
        /// </summary>
        private int _fscs = 1;
        private string _by1 = "";
        private string _by2 = "";
        private string _by3 = "";
        public long ID
        {
            // The field is assigned before the event is raised, so handlers that read ID see the
            // new value. The same order holds in every setter below.
            set { _id = value;
                this.RaisePropertyChanged("ID");
            }
            get { return _id; }
        }
        /// <summary>
        /// 短信内容ID
        /// </summary>	
        public long DXNRID
        {
            set { _dxnrid = value;
                this.RaisePropertyChanged("DXNRID");
            }
            get { return _dxnrid; }
        }
        /// <summary>
        /// 单位编码
        /// </summary>	
        public string DWBM
        {
            set { _dwbm = value;
                this.RaisePropertyChanged("DWBM");
            }
            get { return _dwbm; }
        }
        /// <summary>
        /// 单位名称
        /// </summary>	
        public string DWMC
        {
            set { _dwmc = value;
                this.RaisePropertyChanged("DWMC");
            }
            get { return _dwmc; }
        }
        /// <summary>
        /// 姓名
        /// </summary>	
        public string XM
        {
            set { _xm = value;
                this.RaisePropertyChanged("XM");
            }
            get { return _xm; }
        }
        /// <summary>
        /// 手机号码
        /// </summary>	
        public string SJHM
        {
            set { _sjhm = value;
                this.RaisePropertyChanged("SJHM");
            }
            get { return _sjhm; }
        }
        public string FSSJ
        {
            set { _fssj = value;
                this.RaisePropertyChanged("FSSJ");
            }
            get { return _fssj; }
        }
        /// <summary>
        /// 成功标志 0失败1成功
        /// </summary>	
        public string CGBZ
        {
            // Any string is accepted, including values other than the listed codes.
            set { _cgbz = value;
                this.RaisePropertyChanged("CGBZ");
            }
            get { return _cgbz; }
        }
        /// <summary>
        /// 发送次数
        /// </summary>	
        public int FSCS
        {
            // Any int is accepted; nothing increments FSCS automatically or keeps it above zero.
            set { _fscs = value;
                this.RaisePropertyChanged("FSCS");
            }
            get { return _fscs; }
        }
        /// <summary>
        /// 备用1
        /// </summary>	
        public string BY1
        {
            set { _by1 = value;
                this.RaisePropertyChanged("BY1");
            }
            get { return _by1; }
        }
        /// <summary>
        /// 备用2
        /// </summary>	
        public string BY2
        {
            set { _by2 = value;
                this.RaisePropertyChanged("BY2");
            }
            get { return _by2; }
        }
        /// <summary>
        /// 备用3
        /// </summary>	
        public string BY3
        {
            set { _by3 = value;
                this.RaisePropertyChanged("BY3");
            }
            get { return _by3; }
        }
        #endregion Model

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Every setter routes through this method, passing the property name as a string literal;
        /// a renamed property still raises its old literal until that literal is changed too.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            // With no subscribers the event is null, so this check turns the raise into a no-op
            // instead of a NullReferenceException.
            if (PropertyChanged != null)
            {
                // The sender is this instance, so one handler can serve many records and tell them
                // apart by sender.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
