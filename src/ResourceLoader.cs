using System; 
using System.Resources; 

namespace utxtFltBarWpf_TextWrap
{
	public class ResourceLoader
	{
		private static global::System.Resources.ResourceManager _rm;
		private static global::System.Type _baseType;

		static ResourceLoader()
		{
			_baseType = global::System.Type.GetType("utxtFltBarWpf_TextWrap.ResourceLoader");
			_rm = new global::System.Resources.ResourceManager("utxtFltBarWpf_TextWrap.Resources.String", _baseType.Assembly);
		}

		public static string LoadString(string ID)
		{
			return _rm.GetString(ID);
		}
	}
}
