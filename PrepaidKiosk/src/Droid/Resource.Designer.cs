#pragma warning disable 1591

namespace PrepaidKiosk.Droid {
	
	
	/// <summary>
	///  Fake R class, so we have a consistent API to link against the Resource.Designer.cs
	/// </summary>
	public partial class Resource {
		public partial class Layout {
			
			public const int tabs = 2131427328;
			
			public const int toolbar = 2131427329;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			private Layout() {
			}
		}
		
		public partial class Style {
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			private Style() {
			}
		}
		
		public partial class Xml {
			
			public const int xamarin_essentials_fileprovider_file_paths = 2131230720;
			
			static Xml() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			private Xml() {
			}
		}
	}
}
#pragma warning restore 1591
