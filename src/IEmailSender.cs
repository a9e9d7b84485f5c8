/*
 * Contract for sending an email to one recipient or to a list, returning a string.
 */
using System.Collections.Generic;

namespace GrapeCity.Forguncy.ServerApi
{
	public interface IEmailSender
	{
		string SendEmail(string from, string to, string title, string content);
		string SendEmail(string from, List<string> to, string title, string content);
	}
}
