using System.Security.Cryptography;
using System.Text;

namespace JovialNotepad
{
    public static class MD5Util
    {
        // hash the text with the given MD5 instance and return it as a hex string,
        // so equal text gives an equal string and other text another
        public static string GetMD5Hash(MD5 md5Hash, string input)
        {
            byte[] data = md5Hash.ComputeHash(Encoding.UTF8.GetBytes(input));

            StringBuilder sBuilder = new StringBuilder();
            foreach (byte b in data)
            {
                sBuilder.Append(b.ToString("x2"));
            }
            return sBuilder.ToString();
        }
    }
}
