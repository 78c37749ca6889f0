using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace Mobile.QuabeVia.Tour.Properties
{
	[DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "12.0.0.0"), CompilerGenerated]
	internal class Resources
	{
		private static ResourceManager _resMgr;

		private static CultureInfo _resCulture;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(Resources._resMgr, null))
				{
					ResourceManager resourceManager = new ResourceManager("Mobile.QuabeVia.Tour.Properties.Resources", typeof(Resources).Assembly);
					Resources._resMgr = resourceManager;
				}
				return Resources._resMgr;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public static CultureInfo Culture
		{
			get
			{
				return Resources._resCulture;
			}
			set
			{
				Resources._resCulture = value;
			}
		}

		internal Resources()
		{
		}
	}
}
