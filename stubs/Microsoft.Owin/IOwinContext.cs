// Stand-in for the Microsoft.Owin package, which does not restore here: only the type that
// ForguncyApi.Context needs, with no members, as nothing in the project calls one.
namespace Microsoft.Owin
{
	public interface IOwinContext
	{
	}
}
