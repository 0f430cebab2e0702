namespace RA1MissionConverter.Properties
{
	/// <summary>
	/// A strongly-typed resource class, for looking up the files in Resources.resx.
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
					resourceMan = new global::System.Resources.ResourceManager("RA1MissionConverter.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		internal static System.Drawing.Bitmap Preloader
		{
			get
			{
				return (System.Drawing.Bitmap)ResourceManager.GetObject("Preloader");
			}
		}

		internal static byte[] sc_BlankMixFile
		{
			get
			{
				return (byte[])ResourceManager.GetObject("sc_BlankMixFile");
			}
		}
	}
}
