/*
 * An empty marker attribute whose only meaning is its presence.
 */
using System;

namespace GrapeCity.Forguncy.ServerApi
{
	public class GetAttribute : Attribute
	{
	}
}
