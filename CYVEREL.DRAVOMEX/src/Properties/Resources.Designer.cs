namespace CYVEREL.DRAVOMEX.Properties
{
    /// <summary>
    /// 图片资源（Resources.resx）
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("CYVEREL.DRAVOMEX.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        private static global::System.Drawing.Bitmap GetBitmap(string name)
        {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject(name);
        }

        internal static global::System.Drawing.Bitmap logo1 { get { return GetBitmap("logo1"); } }

        internal static global::System.Drawing.Bitmap close { get { return GetBitmap("close"); } }

        internal static global::System.Drawing.Bitmap zxh { get { return GetBitmap("zxh"); } }

        internal static global::System.Drawing.Bitmap bk { get { return GetBitmap("bk"); } }

        internal static global::System.Drawing.Bitmap step_0 { get { return GetBitmap("step_0"); } }

        internal static global::System.Drawing.Bitmap step_1_hui { get { return GetBitmap("step_1_hui"); } }

        internal static global::System.Drawing.Bitmap step_1_lan { get { return GetBitmap("step_1_lan"); } }

        internal static global::System.Drawing.Bitmap step_1_lan_c { get { return GetBitmap("step_1_lan_c"); } }

        internal static global::System.Drawing.Bitmap step_1_lv { get { return GetBitmap("step_1_lv"); } }

        internal static global::System.Drawing.Bitmap step_1_lv_c { get { return GetBitmap("step_1_lv_c"); } }

        internal static global::System.Drawing.Bitmap step_2_hui { get { return GetBitmap("step_2_hui"); } }

        internal static global::System.Drawing.Bitmap step_2_lan { get { return GetBitmap("step_2_lan"); } }

        internal static global::System.Drawing.Bitmap step_2_lan_c { get { return GetBitmap("step_2_lan_c"); } }

        internal static global::System.Drawing.Bitmap step_2_lv { get { return GetBitmap("step_2_lv"); } }

        internal static global::System.Drawing.Bitmap step_2_lv_c { get { return GetBitmap("step_2_lv_c"); } }

        internal static global::System.Drawing.Bitmap step_3_hui { get { return GetBitmap("step_3_hui"); } }

        internal static global::System.Drawing.Bitmap step_3_lan { get { return GetBitmap("step_3_lan"); } }

        internal static global::System.Drawing.Bitmap step_3_lan_c { get { return GetBitmap("step_3_lan_c"); } }

        internal static global::System.Drawing.Bitmap step_3_lv { get { return GetBitmap("step_3_lv"); } }

        internal static global::System.Drawing.Bitmap step_3_lv_c { get { return GetBitmap("step_3_lv_c"); } }

        internal static global::System.Drawing.Bitmap step_4_hui { get { return GetBitmap("step_4_hui"); } }

        internal static global::System.Drawing.Bitmap step_4_lan { get { return GetBitmap("step_4_lan"); } }

        internal static global::System.Drawing.Bitmap step_4_lan_c { get { return GetBitmap("step_4_lan_c"); } }

        internal static global::System.Drawing.Bitmap step_4_lv { get { return GetBitmap("step_4_lv"); } }

        internal static global::System.Drawing.Bitmap step_4_lv_c { get { return GetBitmap("step_4_lv_c"); } }
    }
}
