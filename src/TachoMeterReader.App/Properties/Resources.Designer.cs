using Lookups;

namespace TachoMeterReader.App.Properties
{
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	internal class LocalizedResources
	{

		private static global::System.Resources.ResourceManager resourceMan;

		private static global::System.Globalization.CultureInfo resourceCulture;

		internal LocalizedResources()
		{
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(StringTable.jr(12424), typeof(LocalizedResources).Assembly);
					resourceMan = temp;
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

		internal static global::System.Drawing.Bitmap Banner
		{
			get
			{
				object obj = ResourceManager.GetObject(StringTable.jr(12431), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap Banner2
		{
			get
			{
				object obj = ResourceManager.GetObject(StringTable.jr(12444), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap legend
		{
			get
			{
				object obj = ResourceManager.GetObject(StringTable.jr(12459), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap marker
		{
			get
			{
				object obj = ResourceManager.GetObject(StringTable.jr(12472), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap transparentsquare
		{
			get
			{
				object obj = ResourceManager.GetObject(StringTable.jr(12485), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
	}
}
