/*
 * Encrypts Tmps.txt in the startup folder into Secur.Sec with DES under a freshly generated key,
 * stores that key in Ki.Sec, and later reverses the process from those two files. Encryp must have
 * run before Decryp, since Decryp reads both files that Encryp writes. Each public method pins its
 * key string and zeroes its characters in place after use.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;
using System.Security.Cryptography;
using System.Data.OleDb;
using System.Data;

namespace CSEncryptDecrypt
{
	class EncDec
	{
		[DllImport("KERNEL32.DLL", EntryPoint = "RtlZeroMemory")]
		public static extern bool ZeroMemory(IntPtr Destination, int Length);
		
		static string GenerateKey()
		{
			//Create an instance object encryption algorithm
			DESCryptoServiceProvider desKey = (DESCryptoServiceProvider)System.Security.Cryptography.DES.Create();
			
			//Encryption key is generated automatically, and returns one character per key byte (Latin-1 keeps bytes above 127 apart)
			return Encoding.GetEncoding(28591).GetString(desKey.Key);

		}

		static void EncryptFile(string sInputFilename, string sOutputFilename, string sKey)
		{
			using (FileStream fsInput = new FileStream(sInputFilename, FileMode.Open, FileAccess.Read))
			using (FileStream fsEncrypted = new FileStream(sOutputFilename, FileMode.Create, FileAccess.Write))
			{
				DESCryptoServiceProvider DES = new DESCryptoServiceProvider();
				//The same key is used to encrypt and decrypt the file - key must be exactly the same
				DES.Key = Encoding.GetEncoding(28591).GetBytes(sKey);
				// The IV also comes from sKey, so sKey must encode to exactly eight bytes, the DES
				// key and block size. GenerateKey's output meets this.
				DES.IV = Encoding.GetEncoding(28591).GetBytes(sKey);
				ICryptoTransform desencrypt = DES.CreateEncryptor();
				CryptoStream cryptostreamEncr = new CryptoStream(fsEncrypted, desencrypt, CryptoStreamMode.Write);
				byte[] bytearrayInput = new byte[fsInput.Length];
				fsInput.Read(bytearrayInput, 0, bytearrayInput.Length);
				cryptostreamEncr.Write(bytearrayInput, 0, bytearrayInput.Length);
				// Closing the CryptoStream writes the final padded block; without it the output
				// would be cut short.
				cryptostreamEncr.Close();
				fsInput.Close();
				fsEncrypted.Close();
			}

		}

		static void DecryptFile(string sInputFilename, string sOutputFilename, string sKey)
		{
			DESCryptoServiceProvider DES = new DESCryptoServiceProvider();
			//To decrypt a file - key must be exactly the same
			DES.Key = Encoding.GetEncoding(28591).GetBytes(sKey);
			DES.IV = Encoding.GetEncoding(28591).GetBytes(sKey);
			FileStream fsread = new FileStream(sInputFilename, FileMode.Open, FileAccess.Read);
			ICryptoTransform desdecrypt = DES.CreateDecryptor();
			CryptoStream cryptostreamDecr = new CryptoStream(fsread, desdecrypt, CryptoStreamMode.Read);
			// The decrypted bytes are read and rewritten as text, so Tmps.txt is treated as a text
			// file.
			StreamWriter fsDecrypted = new StreamWriter(sOutputFilename);
			using (StreamReader rdDecr = new StreamReader(cryptostreamDecr))
				fsDecrypted.Write(rdDecr.ReadToEnd());
			fsDecrypted.Flush();
			fsDecrypted.Close();
		}

		public static void Encryp()
		{
			string sKey = GenerateKey();
			// Pinned so the garbage collector cannot move the string between taking its address
			// and zeroing it.
			GCHandle gch = GCHandle.Alloc(sKey, GCHandleType.Pinned);
			EncryptFile(Application.StartupPath + "\\Tmps.txt", Application.StartupPath + "\\Secur.Sec", sKey);
			StreamWriter srt = new StreamWriter(Application.StartupPath + "\\Ki.Sec");
			srt.Write(sKey);
			srt.Flush();
			srt.Close();
			// Strings hold two bytes per character, so an eight-character key clears 16 bytes.
			EncDec.ZeroMemory(gch.AddrOfPinnedObject(), sKey.Length*2);
			gch.Free();
		}

		public static void Decryp()
		{
			string sKey;
			StreamReader sr = new StreamReader(Application.StartupPath + "\\Ki.Sec");
			// The whole file content becomes the key, so Ki.Sec must hold nothing besides it.
			sKey = sr.ReadToEnd();
			sr.Close();
			GCHandle gch = GCHandle.Alloc(sKey, GCHandleType.Pinned);
			DecryptFile(Application.StartupPath + "\\Secur.Sec", Application.StartupPath + "\\Tmps.txt", sKey);
			EncDec.ZeroMemory(gch.AddrOfPinnedObject(), sKey.Length*2);
			gch.Free();
		}

	}
}
