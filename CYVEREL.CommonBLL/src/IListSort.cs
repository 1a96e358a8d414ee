/*
 * Sorts a caller's IList<T> in place by one or more named public properties, reading each key
 * through reflection. The constructors store the list, the property names and one direction flag
 * per name. Sort runs an insertion sort that asks Compare about adjacent items. Compare walks the
 * keys in order and lets CompareOne decide each one by the property's type. The first key that
 * differs settles the order, and items equal on every key keep their original relative order.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace CYVEREL.CommonBLL
{
    /// <summary>
    /// 泛类集合排序
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class IListSort<T>
    {
        /// <summary>
        /// Keys in priority order; each entry must name a public property of T, and this is checked
        /// on every comparison.
        /// </summary>
        private string[] _propertyName;
        /// <summary>
        /// Read at the same index as _propertyName, so it must be at least as long; true sorts that
        /// key ascending, false descending.
        /// </summary>
        private bool[] _sortBy;
        private IList<T> _list;

        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="list"></param>
        /// <param name="propertyName"></param>
        /// <param name="sortBy"></param>
        public IListSort(IList<T> list, string[] propertyName, bool[] sortBy)
        {
            _list = list;
            _propertyName = propertyName;
            _sortBy = sortBy;
        }

        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="list"></param>
        /// <param name="propertyName"></param>
        public IListSort(IList<T> list, string[] propertyName)
        {
            _list = list;
            _propertyName = propertyName;
            // Defaults every key to true, which makes Sort ascending on all keys.
            _sortBy = new bool[_propertyName.Length];
            for (int i = 0; i < _propertyName.Length; i++)
            {
                _sortBy[i] = true;
            }
        }

        public IList<T> List
        {
            get { return _list; }
            set { _list = value; }
        }

        public string[] PropertyName
        {
            get { return _propertyName; }
            set { _propertyName = value; }
        }

        public bool[] SortBy
        {
            get { return _sortBy; }
            set { _sortBy = value; }
        }

        /// <summary>
        ///  排序
        /// </summary>
        /// <returns></returns>
        public IList<T> Sort()
        {
            // An empty list is returned at once; a one-item list also comes back unchanged because
            // the loop below never runs.
            if (_list.Count == 0)
            {
                return _list;
            }

            for (int i = 1; i < _list.Count; i++)
            {
                var tempObj = _list[i];
                int pos = i;
                // Shifts earlier items right while Compare is negative. With the flag true,
                // CompareOne compares y's value to x's, so for keys [3, 1] Compare(3, 1) is -1, 3
                // moves right and the list becomes [1, 3]. Equal keys give 0 and stop the shift,
                // which keeps the sort stable.
                while (pos > 0 && Compare(_list[pos - 1], tempObj) < 0)
                {
                    _list[pos] = _list[pos - 1];
                    pos--;
                }
                _list[pos] = tempObj;
            }

            // The same list instance is returned, already reordered.
            return _list;
        }

        private int Compare(T x, T y)
        {
            for (int i = 0; i < _propertyName.Length; i++)
            {
                if (string.IsNullOrEmpty(_propertyName[i]))
                {
                    throw new ArgumentNullException("属性名不能为Null或者空字符");
                }
            }

            // Resolves each PropertyInfo afresh on every call, so a missing property throws during
            // the first comparison, not at construction.
            PropertyInfo[] propertys = new PropertyInfo[_propertyName.Length];
            for (int i = 0; i < _propertyName.Length; i++)
            {
                propertys[i] = typeof(T).GetProperty(_propertyName[i]);
                if (propertys[i] == null)
                {
                    throw new ArgumentNullException("该属性在传入的对象中不存在");
                }
            }

            int compareResult = 0;
            for (int i = 0; i < _propertyName.Length; i++)
            {
                compareResult = CompareOne(x, y, propertys[i], _sortBy[i]);
                if (compareResult != 0)
                {
                    return compareResult;
                }
            }
            return compareResult;
        }

        private int CompareOne(T x, T y, PropertyInfo property, bool sortBy)
        {
            // Only these four exact type names are matched; any other property type, including
            // nullable forms, falls through to 0 and never reorders a pair on that key.
            switch (property.PropertyType.ToString())
            {
                case "System.Int32":
                    int i = 0;
                    int j = 0;
                    if (property.GetValue(x, null) != null)
                    {
                        i = Convert.ToInt32(property.GetValue(x, null));
                    }
                    if (property.GetValue(y, null) != null)
                    {
                        j = Convert.ToInt32(property.GetValue(y, null));
                    }
                    return sortBy ? j.CompareTo(i) : i.CompareTo(j);
                case "System.Double":
                    double d = 0;
                    double e = 0.0;
                    if (property.GetValue(x, null) != null)
                    {
                        d = Convert.ToDouble(property.GetValue(x, null));
                    }
                    if (property.GetValue(y, null) != null)
                    {
                        e = Convert.ToDouble(property.GetValue(y, null));
                    }
                    return sortBy ? e.CompareTo(d) : d.CompareTo(e);
                case "System.String":
                    // A null string counts as empty, so it sorts before any non-empty text when
                    // ascending.
                    string a = string.Empty;
                    string b = string.Empty;
                    if (property.GetValue(x, null) != null)
                    {
                        a = property.GetValue(x, null).ToString();
                    }
                    if (property.GetValue(y, null) != null)
                    {
                        b = property.GetValue(y, null).ToString();
                    }
                    // string.CompareTo uses the current culture's rules, so text order can differ
                    // between machines set to different cultures.
                    return sortBy ? b.CompareTo(a) : a.CompareTo(b);
                case "System.DateTime":
                    DateTime dtx = DateTime.Now;
                    DateTime dty = DateTime.Now;
                    if (property.GetValue(x, null) != null)
                    {
                        dtx = Convert.ToDateTime(property.GetValue(x, null));
                    }
                    if (property.GetValue(y, null) != null)
                    {
                        dty = Convert.ToDateTime(property.GetValue(y, null));
                    }
                    return sortBy ? dty.CompareTo(dtx) : dtx.CompareTo(dty);
            }
            return 0;
        }
    }
}
