/*
 * Looks up strings by key in the assembly's embedded String resources, using one ResourceManager
 * created on first use.
 */
using System; 
using System.Resources; 

namespace utxtFltBarWpf_TextWrap
{
	public class ResourceLoader
	{
		private static ResourceManager _rm;

		static ResourceLoader()
		{
			_rm = new ResourceManager("utxtFltBarWpf_TextWrap.Resources.String", typeof(ResourceLoader).Assembly);
		}

		public static string LoadString(string ID)
		{
			return _rm.GetString(ID);
		}
	}
}
