/*
 * Converts values to decimal, returning the default when conversion throws.
 */
using System;

namespace A400.Utils
{
	public class Parse
	{
		public static decimal ToDecimal(object val, decimal def)
		{
			var valRes = def;
			try
			{
				valRes = Convert.ToDecimal(val);
			}
			catch
			{
			}
			return valRes;
		}
	}
}
