/*
 * Describes one tree node as a flat record. The node links to its parent only through ParentID and
 * ParentName and holds no child collection, so any hierarchy has to be assembled from these values
 * outside this class. The constructor gives every string property a non-null value. The numeric
 * identifiers, the order and the image indexes start at zero. Setters store values exactly as
 * given, so nothing stops a node from naming itself as its parent.
 */
using CYVEREL.Common;

namespace CYVEREL.Model
{
    /// <summary>
    /// 自定义树
    /// </summary>
    public class CustomTree
    {
        public CustomTree()
        {
            // TreeType is a string, and its default is the name of ETreeType.None as returned by
            // enum ToString. A node that is never assigned a type therefore carries that member's
            // name, not an empty string.
            this.TreeType = ETreeType.None.ToString();
            // Strings start empty rather than null, so callers can compare or concatenate them
            // without null checks.
            this.Name = string.Empty;
            this.ParentName = string.Empty;
            this.DisplayDesc = string.Empty;
            this.BusinessKey = string.Empty;
            this.NodeType = string.Empty;
        }

        /// <summary>
        /// Zero until assigned, so an unset ID cannot be told apart from an explicit 0.
        /// </summary>
        private long _id;

        /// <summary>
        /// 节点标识
        /// </summary>
        public long ID
        {
            set
            {
                _id = value;
            }
            get
            {
                return _id;
            }
        }

        /// <summary>
        /// Also zero by default, so a freshly built node has a ParentID equal to its own ID until
        /// one of them is assigned.
        /// </summary>
        private long _parentId;
        /// <summary>
        /// 父节点标识
        /// </summary>
        public long ParentID
        {
            set
            {
                _parentId = value;
            }
            get
            {
                return _parentId;
            }
        }

        private string _treeType;
        /// <summary>
        /// 树组名
        /// </summary>
        public string TreeType
        {
            set
            {
                _treeType = value;
            }
            get
            {
                return _treeType;
            }
        }

        private string _name;
        /// <summary>
        /// 节点名称
        /// </summary>
        public string Name
        {
            set
            {
                _name = value;
            }
            get
            {
                return _name;
            }
        }

        private string _parentName;
        /// <summary>
        /// 父节点名称
        /// </summary>
        public string ParentName
        {
            set
            {
                _parentName = value;
            }
            get
            {
                return _parentName;
            }
        }

        /// <summary>
        /// A separate string from Name; the constructor sets it to empty and does not copy Name
        /// into it.
        /// </summary>
        private string _displayDesc;
        /// <summary>
        /// 显示描述(即当作上级菜单数据显示的节点)
        /// </summary>
        public string DisplayDesc
        {
            set
            {
                _displayDesc = value;
            }
            get
            {
                return _displayDesc;
            }
        }

        private string _businessKey;
        /// <summary>
        /// 业务主键
        /// </summary>
        public string BusinessKey
        {
            set
            {
                _businessKey = value;
            }
            get
            {
                return _businessKey;
            }
        }

        private string _nodeType;
        /// <summary>
        /// 节点类型
        /// </summary>
        public string NodeType
        {
            set
            {
                _nodeType = value;
            }
            get
            {
                return _nodeType;
            }
        }

        /// <summary>
        /// A plain int with no range check, so negative or duplicate order values are stored as
        /// given.
        /// </summary>
        private int _orderIndex;
        /// <summary>
        /// 排序号
        /// </summary>
        public int OrderIndex
        {
            set
            {
                _orderIndex = value;
            }
            get
            {
                return _orderIndex;
            }
        }

        /// <summary>
        /// Image indexes are not checked against any image list here, and an unset node refers to
        /// index 0.
        /// </summary>
        private int _imageIndex;
        /// <summary>
        /// 图片索引
        /// </summary>
        public int ImageIndex
        {
            set
            {
                _imageIndex = value;
            }
            get
            {
                return _imageIndex;
            }
        }

        private int _selectedImageIndex;
        /// <summary>
        /// 选中图片索引
        /// </summary>
        public int SelectedImageIndex
        {
            set
            {
                _selectedImageIndex = value;
            }
            get
            {
                return _selectedImageIndex;
            }
        }
    }
}
