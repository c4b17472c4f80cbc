using System.Text;

namespace Soltetia.Utils.Strings
{
    public static class Extensions
    {
        /// <summary>
        /// MD5 of the text's UTF-8 bytes, each byte written with format ("X" gives upper-case hex,
        /// two digits a byte).
        /// </summary>
        public static string MD5(this string text, string format)
        {
            var hash = System.Security.Cryptography.MD5.HashData(Encoding.UTF8.GetBytes(text));
            var builder = new StringBuilder(hash.Length * 2);
            foreach (var item in hash)
            {
                builder.Append(item.ToString(format).PadLeft(2, '0'));
            }
            return builder.ToString();
        }
    }
}
