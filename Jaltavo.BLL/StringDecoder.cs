/*
 * Decodes a Base64 string into bytes and reads them as UTF-16 little-endian text.
 */
using System;

namespace Jaltavo.BLL
{
	internal class StringDecoder
	{

	    public static string Base64ToString(string source)

	    {

	        byte[] bytes = Convert.FromBase64String(source);

	        string t = System.Text.Encoding.Unicode.GetString(bytes, 0, bytes.Length);

	        return t;

	    }

	}
}
