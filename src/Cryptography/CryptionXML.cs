/*
 * Turns ASCII text into DES ciphertext written as letters, and turns such letters back into text.
 * Encrypt encrypts the bytes, writes each byte as two hex digits and swaps each digit for the
 * letter at the same index in munge. Decrypt maps each pair of letters back to a byte and decrypts
 * the result. Both directions use the same static key and IV, so only text produced by Encrypt
 * decrypts correctly.
 */
using System;
using System.Collections;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Cryptography
{
	/// <summary>
	/// encrypts and decrypts text with DES and encodes the result as letters
	/// </summary>
	public class CryptionXML
	{
		private static byte[] m_bDESKey = Encoding.ASCII.GetBytes("CHANGEME");
		private static byte[] m_bDESIV = Encoding.ASCII.GetBytes("CHANGEME");
		private static char[] hex = "0123456789ABCDEF".ToCharArray();
		private static char[] munge = "ZXCVASDFQWERPOIU".ToCharArray();

		public CryptionXML(){}

		public static string Encrypt(string text)
		{
			byte[] buff = DesEncrypt(Encoding.ASCII.GetBytes(text));
			// BitConverter gives hex pairs split by dashes, e.g. bytes 1F 0A become "1F-0A"; the
			// dashes sit at positions 2, 5, 8 and so on, which the test below drops.
			char[] mungeChars = BitConverter.ToString(buff).ToCharArray();
			ArrayList crypted = new ArrayList();
			for(int i=0; i < mungeChars.Length; i++)
			{
				if( (i+1) % 3 != 0 )
				{
					// Example: 0x1F gives the digits '1' and 'F', which map to munge[1]='X' and
					// munge[15]='U', so that byte becomes "XU".
					crypted.Add(munge[Array.IndexOf(hex,mungeChars[i])]);
				}
			}	
			return new string((char[])crypted.ToArray(typeof(char)));
		}

		public static string Decrypt(string text)
		{
			char[] orig = text.ToCharArray();
			ArrayList hexChars = new ArrayList();
			for(int i=0; i < orig.Length; i+=2)
			{
				// The input must have an even length; each letter pair rebuilds one byte as
				// high*16+low, e.g. "XU" gives 1*16+15=31.
				hexChars.Add((byte)(Array.IndexOf(munge,orig[i])*16 +
					Array.IndexOf(munge,orig[i+1])));
			}
			byte[] buff=DesDecrypt((byte[])hexChars.ToArray(typeof(byte)));
			return Encoding.ASCII.GetString(buff, 0, buff.Length);
		}		

		private static byte[] DesEncrypt(byte[] data)
		{
			MemoryStream mStream = new MemoryStream(4096);
			DES desCryptoProvider = new DESCryptoServiceProvider();
			CryptoStream encStream = new CryptoStream(mStream,
				desCryptoProvider.CreateEncryptor(m_bDESKey, m_bDESIV), 
				CryptoStreamMode.Write);
			encStream.Write(data, 0, data.Length);
			// FlushFinalBlock writes the padded last block, so Position then equals the full
			// ciphertext length used to size bOut.
			encStream.FlushFinalBlock();
			byte[] bOut = new byte[mStream.Position];
			mStream.Position = 0;
			mStream.Read(bOut, 0, bOut.Length);
			encStream.Close();

			return bOut;
		}
		
		private static byte[] DesDecrypt( byte[] data)
		{
			MemoryStream mStream = new MemoryStream(data.Length);
			DES desCryptoProvider = new DESCryptoServiceProvider();
			CryptoStream cryptStream = new CryptoStream(mStream,
				desCryptoProvider.CreateDecryptor(m_bDESKey, m_bDESIV), 
				CryptoStreamMode.Read);
		
			mStream.Write(data, 0, data.Length);
			mStream.Position = 0;
			// The decrypted bytes pass through a StreamReader as text and are converted back to
			// ASCII bytes for Decrypt.
			string sOut=new StreamReader(cryptStream).ReadToEnd();
			cryptStream.Close();
			return Encoding.ASCII.GetBytes(sOut);	
		}
	}
}
