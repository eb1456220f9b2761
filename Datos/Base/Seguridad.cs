/*
 * Turns a string into Base64 text of its UTF-16 bytes and back, as extension methods on string;
 * DesEncriptar reverses Encriptar only when both use the same Unicode encoding.
 */
using System.Text;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System;

namespace Datos.Base
{
    public static class Seguridad
    {
        public static string Encriptar(this string _cadenaAencriptar)
        {
            string result = string.Empty;

            // Encoding.Unicode is UTF-16 little-endian, so each character gives two bytes; "A"
            // becomes bytes 41 00 and then the Base64 text "QQA=".
            byte[] encryted = System.Text.Encoding.Unicode.GetBytes(_cadenaAencriptar);

            result = Convert.ToBase64String(encryted);

            return result;
        }

        public static string DesEncriptar(this string _cadenaAdesencriptar)
        {
            string result = string.Empty;

            byte[] decryted = Convert.FromBase64String(_cadenaAdesencriptar);

            result = System.Text.Encoding.Unicode.GetString(decryted);

            return result;
        }
    }
}
