/*
 * Holds the services given to server API code: data access, the OWIN request context, email
 * sending and user management.
 */
using Microsoft.Owin;

namespace GrapeCity.Forguncy.ServerApi
{
	public class ForguncyApi
	{
		public IDataAccess DataAccess { get; set; }

		public IOwinContext Context { get; set; }

		public IEmailSender EmailSender { get; set; }

		/// <summary>
		/// 处理用户操作
		/// </summary>
		public IUserInfos UserInfos { get; set; }
	}
}
