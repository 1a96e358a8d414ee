namespace LorneTec.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("LorneTec.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static global::System.Drawing.Icon SKIconBox
        {
            get
            {
                return ((global::System.Drawing.Icon)(ResourceManager.GetObject("SKIconBox", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap GetBitmap()
        {
            return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(global::StringResources.aautnLcbBu(3544), resourceCulture)));
        }

        internal static global::System.Drawing.Icon GetIcon()
        {
            return ((global::System.Drawing.Icon)(ResourceManager.GetObject(global::StringResources.aautnLcbBu(3556), resourceCulture)));
        }
    }
}
