#pragma warning disable 1591

[assembly: global::Android.Runtime.ResourceDesignerAttribute("SmartConference.Droid.Resource", IsApplication=true)]

namespace SmartConference.Droid {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "13.2.2.120")]
    public partial class Resource {
        
        static Resource() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        
        public partial class Drawable {
            
            // aapt resource value: 0x7F020000
            public const int logo = 2130837504;
            
            static Drawable() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Drawable() {
            }
        }
        
        public partial class Id {
            
            // aapt resource value: 0x7F030000
            public const int normal_imageview = 2130903040;
            
            // aapt resource value: 0x7F030001
            public const int tv_msg = 2130903041;
            
            static Id() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Id() {
            }
        }
        
        public partial class Layout {
            
            // aapt resource value: 0x7F040000
            public const int float_window = 2130968576;
            
            static Layout() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Layout() {
            }
        }
        
        public partial class Style {
            
            // aapt resource value: 0x7F050000
            public const int MainTheme = 2131034112;
            
            // aapt resource value: 0x7F050001
            public const int SplashTheme = 2131034113;
            
            static Style() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Style() {
            }
        }
    }
}
#pragma warning restore 1591
