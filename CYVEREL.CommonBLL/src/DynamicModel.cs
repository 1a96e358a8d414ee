namespace CYVEREL.CommonBLL
{
    /// <summary>
    /// 动态模型
    /// </summary>
    public class DynamicModel
    {
        private string keyName;
        /// <summary>
        /// Gets or sets the name of the key.
        /// </summary>
        /// <value>The name of the key.</value>
        public string KeyName
        {
            get
            {
                return keyName;
            }
            set
            {
                keyName = value;
            }
        }
        private object keyValue;
        /// <summary>
        /// Gets or sets the value of the key.
        /// </summary>
        /// <value>The value of the key.</value>
        public object KeyValue
        {
            get
            {
                return keyValue;
            }
            set
            {
                keyValue = value;
            }
        }
    }
}
