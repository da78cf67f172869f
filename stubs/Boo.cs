// Stand-in for Boo.Lang's runtime (not Boo): the one helper that src/ calls.
namespace Boo.Lang.Runtime {
	public static class RuntimeServices {
		/// <summary>Boo's + on two strings: concatenation.</summary>
		public static string op_Addition(string lhs, string rhs) { return lhs + rhs; }
	}
}
