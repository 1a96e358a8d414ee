/*
 * Bundles a list of KH_DW_DWXX rows and a list of KH_RY_KHXX rows with three string values (SQLX,
 * BBRQBZ, JSLX) into one serializable object. Unlike the other models here, the constructor sets
 * nothing, so both lists and all three strings are null until assigned.
 */
using System;
using System.Collections.Generic;

namespace CYVEREL.Model
{
    [Serializable]
    public class KHXXDBXX_toGZK
    {
        public KHXXDBXX_toGZK()
        { }
        /// <summary>
        /// 单位信息表
        /// </summary>
        private List<KH_DW_DWXX> _LIST_DWXX;
        /// <summary>
        /// Callers must assign or null-check the list before adding to or iterating over it.
        /// </summary>
        public List<KH_DW_DWXX> List_DWXX
        {
            get { return _LIST_DWXX; }
            set { _LIST_DWXX = value; }
        }

        private List<KH_RY_KHXX> _LIST_RYKHXX;
        public List<KH_RY_KHXX> List_RYKHXX
        {
            get { return _LIST_RYKHXX; }
            set { _LIST_RYKHXX = value; }
        }

        private string _SQLX;
        public string SQLX
        {
            set { _SQLX = value; }
            get { return _SQLX; }
        }

        private string _BBRQBZ;
        public string BBRQBZ
        {
            set { _BBRQBZ = value; }
            get { return _BBRQBZ; }
        }

        private string _JSLX;
        public string JSLX
        {
            set { _JSLX = value; }
            get { return _JSLX; }
        }

    }

}
