namespace LorneTec.Controls
{
    using System.Windows.Forms;

    /// <summary>
    /// Representa un controlador de formulario que proporciona funciones de selección de fecha
    /// </summary>
    public partial class CalendarUpDownForm : LorneTec.Forms.CommonForm
    {
        private RQFomat format;
        private string dateValue;

        /// <summary>
        /// 格式
        /// </summary>
        public RQFomat Format
        {
            get { return this.format; }
            set { this.format = value; }
        }

        public string Value
        {
            get { return this.dateValue; }
            set { this.dateValue = value; }
        }
    }
}
