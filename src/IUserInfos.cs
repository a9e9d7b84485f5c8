/*
 * Contract for listing, adding and deleting users; deletion finds the user by user name alone.
 */
using System.Collections.Generic;

namespace GrapeCity.Forguncy.ServerApi
{
	public interface IUserInfos
	{
		List<UserInfo> GetUserInfos();
		void AddUser(string userName, string password, string email, string displayName, Dictionary<string, string> extendedPropertyList);
		void DeleteUser(string userName);
	}
}
