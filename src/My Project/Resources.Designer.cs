using System.Resources;
namespace KadoateryAlerter.My.Resources
{
	//A strongly-typed resource class, for looking up localized strings, etc.
	internal class Resources
	{
		private static ResourceManager resourceMan;

		internal static ResourceManager ResourceManager {
			get {
				if (resourceMan == null) {
					resourceMan = new ResourceManager("KadoateryAlerter.My_Project.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		internal static string APP_VERSION {
			get {
				return ResourceManager.GetString("APP_VERSION");
			}
		}
	}
}
