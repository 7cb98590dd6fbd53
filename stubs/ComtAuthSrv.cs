// Stand-in for the ComtAuthSrv server's module interface.
using System.Collections.Generic;

namespace Solbetec.AuthModules
{
	public abstract class IComtAuthSrvMModule
	{
		public abstract string getName();
		public abstract string getDescription();
		public abstract AuthCode auth(Dictionary<string, string[]> values, out string[] logMessages);
	}

	public class AuthCode
	{
		public CLDAPReturnCode code;

		public AuthCode(CLDAPReturnCode code)
		{
			this.code = code;
		}
	}

	public enum CLDAPReturnCode { success, operationsError }
}
