/*
 * Encrypts a string, and encrypts or decrypts a whole file, with AES in ECB mode and PKCS7
 * padding, using the UTF-8 bytes of the key text as the key. Every public method builds a fresh
 * Aes through CreateAes. The two file methods share TransformFile, which catches any failure, logs
 * it and returns false, while the string method lets exceptions reach its caller.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util
{
    /// <summary>
    /// 暗号化ユーティリティクラス（AES-128 ECB、PKCS7パディング）
    /// </summary>
    public class CryptoUtil
    {
        /// <summary>
        /// コンストラクタ：インスタンス化不可
        /// </summary>
        private CryptoUtil()
        {
        }

        /// <summary>
        /// 文字列を暗号化する
        /// </summary>
        /// <param name="key">16文字の鍵</param>
        /// <param name="text">平文</param>
        /// <returns>暗号化したUTF-8バイト列</returns>
        public static byte[] EncryptAesEcb(string key, string text)
        {
            // The whole input goes through one TransformFinalBlock, and padding rounds the output
            // up to the next 16-byte block: 5 bytes give 16, and exactly 16 bytes give 32.
            byte[] plain = Encoding.UTF8.GetBytes(text);
            using (Aes aes = CreateAes(key))
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                return encryptor.TransformFinalBlock(plain, 0, plain.Length);
            }
        }

        /// <summary>
        /// ファイルを暗号化する
        /// </summary>
        /// <param name="key">16文字の鍵</param>
        /// <param name="srcFile">平文ファイル</param>
        /// <param name="dstFile">暗号化ファイル</param>
        /// <returns>成功した場合true</returns>
        public static bool EncryptAesEcb(string key, string srcFile, string dstFile)
        {
            return TransformFile(key, srcFile, dstFile, true);
        }

        /// <summary>
        /// ファイルを復号化する
        /// </summary>
        /// <param name="key">16文字の鍵</param>
        /// <param name="srcFile">暗号化ファイル</param>
        /// <param name="dstFile">復号化ファイル</param>
        /// <returns>成功した場合true（鍵が違う場合などはfalse）</returns>
        public static bool DecriptAesEcb(string key, string srcFile, string dstFile)
        {
            return TransformFile(key, srcFile, dstFile, false);
        }

        /// <summary>
        /// AESを作成する
        /// </summary>
        /// <param name="key">16文字の鍵</param>
        /// <returns>AES</returns>
        private static Aes CreateAes(string key)
        {
            Aes aes = Aes.Create();
            // KeySize is set before Key because setting KeySize drops any key already set; the key
            // text must then encode to 16, 24 or 32 bytes, or the assignment throws.
            aes.KeySize = 128;
            aes.Mode = CipherMode.ECB;
            aes.Padding = PaddingMode.PKCS7;
            aes.Key = Encoding.UTF8.GetBytes(key);
            return aes;
        }

        /// <summary>
        /// ファイルを暗号化・復号化する
        /// </summary>
        /// <param name="key">16文字の鍵</param>
        /// <param name="srcFile">入力ファイル</param>
        /// <param name="dstFile">出力ファイル</param>
        /// <param name="encrypt">暗号化する場合true</param>
        /// <returns>成功した場合true</returns>
        private static bool TransformFile(string key, string srcFile, string dstFile, bool encrypt)
        {
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");
                // The whole file is read into memory, and the output is written only after the
                // transform has finished, so a failed decryption leaves dstFile untouched.
                byte[] src = File.ReadAllBytes(srcFile);
                using (Aes aes = CreateAes(key))
                using (ICryptoTransform transform = encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor())
                {
                    File.WriteAllBytes(dstFile, transform.TransformFinalBlock(src, 0, src.Length));
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, such as a missing source file or a padding error from a wrong
                // key, ends here as false, with only its message logged.
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                return false;
            }
            finally
            {
                // MethodEnd is logged on both the success path and the failure path.
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }
    }
}
