using System.Text;

namespace SelsaRo
{
    [global::Microsoft.VisualBasic.CompilerServices.StandardModule()]
    sealed class SHA1
    {
        private const string Salt = "TalteTor#Salz";

        /// <summary>
        /// The lower-case hex SHA-1 of the UTF-8 text with the fixed salt before and after it; the
        /// client sends passwords only in this form.
        /// </summary>
        public static string DoubleSaltSHA1(string Text)
        {
            using (var sha = System.Security.Cryptography.SHA1.Create())
            {
                var hex = new StringBuilder();
                foreach (byte b in sha.ComputeHash(Encoding.UTF8.GetBytes(Salt + Text + Salt)))
                {
                    hex.Append(b.ToString("x2"));
                }
                return hex.ToString();
            }
        }
    }
}
