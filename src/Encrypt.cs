using System;
using System.IO;
using System.Security.Cryptography;

namespace WebBrowser
{
	/// <summary>
	/// 設定ファイルの暗号化. AES with a key and IV derived from the password and a random salt;
	/// the .enc file is the salt followed by the cipher text.
	/// </summary>
	public class Encrypt
	{
		private const int SaltSize = 16;

		/// <summary>
		/// path を暗号化して path + ".enc" に書く。
		/// </summary>
		public static void EncryptFile(string path, string password)
		{
			byte[] salt = new byte[SaltSize];
			using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
			{
				rng.GetBytes(salt);
			}
			byte[] plain = File.ReadAllBytes(path);
			using (Aes aes = CreateAes(password, salt))
			using (ICryptoTransform transform = aes.CreateEncryptor())
			using (FileStream output = new FileStream(path + ".enc", FileMode.Create, FileAccess.Write))
			{
				byte[] cipher = transform.TransformFinalBlock(plain, 0, plain.Length);
				output.Write(salt, 0, salt.Length);
				output.Write(cipher, 0, cipher.Length);
			}
		}

		/// <summary>
		/// encPath を復号して、末尾の ".enc" を除いたパスに書く。
		/// </summary>
		public static void DecryptFile(string encPath, string password)
		{
			byte[] data = File.ReadAllBytes(encPath);
			byte[] salt = new byte[SaltSize];
			Array.Copy(data, salt, SaltSize);
			using (Aes aes = CreateAes(password, salt))
			using (ICryptoTransform transform = aes.CreateDecryptor())
			{
				byte[] plain = transform.TransformFinalBlock(data, SaltSize, data.Length - SaltSize);
				File.WriteAllBytes(encPath.Substring(0, encPath.Length - ".enc".Length), plain);
			}
		}

		private static Aes CreateAes(string password, byte[] salt)
		{
			Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(password, salt, 10000);
			Aes aes = Aes.Create();
			aes.Key = key.GetBytes(32);
			aes.IV = key.GetBytes(16);
			return aes;
		}
	}
}
