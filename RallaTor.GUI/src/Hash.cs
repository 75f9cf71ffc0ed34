/*
 * Builds a salted SHA-1 string for a user and password. A SHA-1 of 20 random bytes gives a
 * 40-hex-digit seed. The uppercase hex SHA-1 of the ASCII text user+pwd is prefixed with that seed
 * and hashed again. The result is that digest's 40 hex digits followed by the seed, 80 characters
 * in all, and any exception yields "".
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace RallaTor.GUI
{
	public class Hash
	{
		public static string get(string user,string pwd)
		{
			try
			{
				SHA1CryptoServiceProvider Cryptor = new SHA1CryptoServiceProvider();
				ASCIIEncoding Textify = new ASCIIEncoding();
				byte[] seedBytes = new byte[20];
				using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
				{
					rng.GetBytes(seedBytes);
				}
				string Seed = hex2String(Cryptor.ComputeHash(seedBytes)).ToUpper();
				string Hash = hex2String(Cryptor.ComputeHash((Textify.GetBytes(Seed + hex2String(Cryptor.ComputeHash(Textify.GetBytes(user + pwd))).ToUpper()))));
				return Hash + Seed;
			}catch (System.Exception)
			{
				return "";
			}
		}

		/// <summary>
		/// "X2" writes two uppercase hex digits per byte, so 20 bytes give 40 characters.
		/// </summary>
		private static string hex2String(byte[] bytes)
		{ 
			  string output = "";
			  try{
				  for (int x=0; x < bytes.Length; x++) {
					  output += bytes[x].ToString("X2");
				  } //close for
				  return output;
				} catch (System.Exception)
			{
				return "";
			}
		}//hex2string


		private static int getRnd(int MaxNumber, int MinNumber)
		{
			try
			{
				MinNumber=0;
				Random Crypto = new Random(DateTime.Now.Millisecond) ;
				int temporal;
				if (MinNumber > MaxNumber)
				{
					temporal = MinNumber;
					MinNumber = MaxNumber;
					MaxNumber = temporal;
				}
				return Crypto.Next(MinNumber,MaxNumber);
			}
			catch (System.Exception)
			{
				return 0;
			}
		} 
	} //end class
} //end namespace
