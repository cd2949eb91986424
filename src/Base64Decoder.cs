/*
 * Decodes Base64 text into an ASCII string. A null or malformed input is swallowed by the empty
 * catch, so the method returns an empty string.
 */
using System;
using System.Text;
namespace PRIRINO
{
	/// <summary>
   /// Base64Decoder
   /// </summary>
	public class Base64Decoder
	{
		/// <summary>
		/// my64Decode
		/// </summary>
		public static string my64Decode(string decodedData)
		{
			string encodedText = "";
			try
			{
				byte[] bytes = Convert.FromBase64String(decodedData);
				encodedText = Encoding.ASCII.GetString(bytes);
			}
			catch
			{
			}
			return encodedText;
		}
	}
}
