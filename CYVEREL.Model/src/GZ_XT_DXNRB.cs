/*
 * Holds one record of string fields and a long ID, and announces every property assignment through
 * INotifyPropertyChanged so bound views or other listeners can refresh. Each setter first stores
 * the value. It then calls RaisePropertyChanged with a string produced by
 * WP6RZJql8gZrNhVA9v.L3hoFlcqP6, which receives a number that differs from property to property.
 */
using dg3ypDAonQcOidMs0w;
using System;
using System.ComponentModel;

namespace CYVEREL.Model
{
    [Serializable]
    public class GZ_XT_DXNRB : INotifyPropertyChanged
    {

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when at least one handler is attached; with none, a set is just a
        /// field store. The event fires on every assignment, even when the new value equals the old
        /// one.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this,new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Starts every string field as empty rather than null, so readers need no null checks
        /// until a caller assigns null; ID is left at 0.
        /// </summary>
        public GZ_XT_DXNRB()
        { 
            _ssqy = "";
            _dxnr = "";
            _cjr = "";
            _cjsj = "";
            _xgr = "";
            _xgsj = "";
            _by1 = "";
            _by2 = "";
            _by3 = "";
        }

        #region instance properties
        private long _id;
        public long ID
        {
            get { return _id; }
            // Listeners receive whatever string the lookup call returns for this number, so keep
            // each number paired with its own property when editing or adding setters.
            set { _id = value; this.RaisePropertyChanged(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(12)); }
        }

        private string _ssqy;
        public string SSQY
        {
            get { return _ssqy; }
            set { _ssqy = value; this.RaisePropertyChanged(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(146)); }
        }

        private string _dxnr;
        public string DXNR
        {
            get { return _dxnr; }
            set { _dxnr = value; this.RaisePropertyChanged(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(158)); }
        }

        private string _cjr;
        public string CJR
        {
            get { return _cjr; }
            set { _cjr = value; this.RaisePropertyChanged(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(170)); }
        }

        private string _cjsj;
        public string CJSJ
        {
            get { return _cjsj; }
            set { _cjsj = value; this.RaisePropertyChanged(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(180)); }
        }

        private string _xgr;
        public string XGR
        {
            get { return _xgr; }
            set { _xgr = value; this.RaisePropertyChanged(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(192)); }
        }

        private string _xgsj;
        public string XGSJ
        {
            get { return _xgsj; }
            set { _xgsj = value; this.RaisePropertyChanged(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(202)); }
        }

        /// <summary>
        /// BY1 to BY3 follow the same store-then-notify order, so a handler reading the property
        /// back always sees the new value.
        /// </summary>
        private string _by1;
        public string BY1
        {
            get { return _by1; }
            set { _by1 = value; this.RaisePropertyChanged(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(116)); }
        }

        private string _by2;
        public string BY2
        {
            get { return _by2; }
            set { _by2 = value; this.RaisePropertyChanged(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(126)); }
        }

        private string _by3;
        public string BY3
        {
            get { return _by3; }
            set { _by3 = value; this.RaisePropertyChanged(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(136)); }
        }
        #endregion
    }

}
