/*
 * Decrypts Base64 text protected with Windows DPAPI for the current user, returning the UTF-8
 * string or an empty string on any failure.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace RenviVik.Office2010.Utils
{
    class StringProtect
    {
        public static string Unprotect(string encryptedText)
        {
            try
            {
                DataProtectionScope scope = DataProtectionScope.CurrentUser;

                // Decrypt the data using DataProtectionScope.CurrentUser.
                byte[] data = Convert.FromBase64String(encryptedText);

                //エントロピー(追加の保護要素)を取得(nullの場合はバイト配列の引数にnullをセット)
                byte[] entropy = (string.IsNullOrEmpty(optionalEntropy)) ? null 
                    : Encoding.UTF8.GetBytes( optionalEntropy );

                //復号化する
                byte[] unprotectedData = ProtectedData.Unprotect(data, entropy, scope);

                //byte配列を文字列に戻す
                return Encoding.UTF8.GetString(unprotectedData);
            }
            catch(Exception)
            {
                // Bad Base64, data protected by another user or an entropy mismatch all end here.
                return "";
            }
        }

        /// <summary>
        /// The same entropy bytes must have been supplied when the data was protected; an empty
        /// value passes null instead.
        /// </summary>
        private static string optionalEntropy = "ENTROPY_PLACEHOLDER";
    }
}
