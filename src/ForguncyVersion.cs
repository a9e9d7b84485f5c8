using System;

namespace GrapeCity.Forguncy.ServerApi
{
internal static class ForguncyVersion
{
	public const string VersionString = "5.0.105.0";
	public const string ProductName = "Forguncy 5";
	public const string PID = "905";
	/// <summary>
	/// Parsed once when the type initializes; a malformed string would make the constructor throw.
	/// </summary>
	public static readonly System.Version Version = new Version(VersionString);
	public static readonly System.String MainVersionString = "v" + Version.Major;
	public static readonly System.Int32 LicenseVersionNumber = 7779;
	public static readonly System.Int32 LicenseVersionNumber_CN = -7779;
	public const string UpdateString = "";
	public const string AssemblyCopyright = "Copyright © 2014-2020 GrapeCity inc.";
	public const string AssemblyCopyrightDisplay = "Copyright © 2014-2020 GrapeCity inc. All rights reserved.";
}
}
