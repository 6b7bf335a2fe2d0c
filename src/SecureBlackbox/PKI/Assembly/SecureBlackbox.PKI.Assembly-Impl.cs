/*
 * Returns fixed evaluation and licensed key strings, their tokens and two edition flags via static
 * getters; the values are constants, so every read yields the same result.
 */
using System.Reflection;

namespace SecureBlackbox.PKI.Assembly {
	public static class AssemblyInfo {
		private const string EVAL_PUBLIC_KEY = "<EVAL_PUBLIC_KEY>";
		private const string EVAL_PUBLIC_KEY_TOKEN = "<EVAL_PUBLIC_KEY_TOKEN>";
		private const string LIC_PUBLIC_KEY = "<LIC_PUBLIC_KEY>";
		private const string LIC_PUBLIC_KEY_TOKEN = "<LIC_PUBLIC_KEY_TOKEN>";
		private const bool IS_PRO_EDITION = false;
		private const bool IS_SS_EDITION = false;

		/// <summary>
		/// Exposing properties instead of public consts keeps callers reading this assembly's
		/// values at run time.
		/// </summary>
		public static string EvalPublicKey { get { return EVAL_PUBLIC_KEY; } }
		public static string EvalPublicKeyToken { get { return EVAL_PUBLIC_KEY_TOKEN; } }
		public static string LicensedPublicKey { get { return LIC_PUBLIC_KEY; } }
		public static string LicensedPublicKeyToken { get { return LIC_PUBLIC_KEY_TOKEN; } }
		public static bool IsProEdition { get { return IS_PRO_EDITION; }}
		public static bool IsSSEdition { get { return IS_SS_EDITION; }}
	}
}
