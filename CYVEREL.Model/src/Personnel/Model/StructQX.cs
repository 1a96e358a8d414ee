/*
 * Pairs a bool and a string in a value type; copies are independent, and default(StructQX) holds
 * false and null.
 */
namespace Personnel.Model
{
    public struct StructQX
    {
        //定义变量
        private bool _blvelus;
        private string _strvelus;

        public bool BlVelus
        {
            get { return _blvelus; }
            set { _blvelus = value; }
        }

        public string StrVelus
        {
            get { return _strvelus; }
            set { _strvelus = value; }
        }
    }
}
