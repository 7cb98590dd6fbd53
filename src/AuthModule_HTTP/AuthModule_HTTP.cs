/*
 * Checks a user's credentials by requesting a fixed HTTP page with them, reporting success only if
 * the download completes and otherwise returning an operations error with the exception message as
 * the log.
 */
using System;
using System.Linq;
using System.Net;
using System.Collections.Generic;

namespace Solbetec.AuthModules
{
	public class AuthModule_HTTP : IComtAuthSrvMModule
	{
		/**
		* Constructor
		*/
		public AuthModule_HTTP()
		{

		}

		/**
		* Destructor
		*/
		~AuthModule_HTTP()
		{
			
		}
		
		private string name = "AuthModule_HTTP";
		private string description = "AuthModule_HTTP_desc";

		public override string getName()
		{
			return this.name;
		}

		public override string getDescription()
		{
			return this.description;
		}

		public override AuthCode auth(Dictionary<string, string[]> values, out string[] logMessages)
		{
			try {
				var wc = new System.Net.WebClient();
				// A missing "user" or "password" key throws, which is caught and reported as
				// failure, and an empty array yields a null credential part.
				wc.Credentials = new System.Net.NetworkCredential(values["user"].FirstOrDefault(), values["password"].FirstOrDefault());
				// An error HTTP status, such as 401, throws a WebException and so counts as failed
				// authentication.
				wc.DownloadString("http://www.example.com/httpauth");
				//successfully got an page, so return 0 for success
				logMessages = null;
				return new AuthCode(CLDAPReturnCode.success);
			} catch (Exception e) {
				//auth failed!
				logMessages = new string[] { e.Message };
			}
			// Reached only through the catch block.
			return new AuthCode (CLDAPReturnCode.operationsError);
		}
	}
}
