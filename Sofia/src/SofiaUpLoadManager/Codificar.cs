/*
 * Packs and unpacks data in three layers: Deflate compression, then two Rijndael CBC encryptions,
 * each with its own password, salt and hash algorithm for PasswordDeriveBytes. Encode applies
 * compression, then the PassWord layer, then the PassWord2 layer. Decode must peel these off in
 * exactly the reverse order. The overloads without passwords supply a fixed default pair, so both
 * sides must use the same overload family. Decrypt closes the stream it is given, so input
 * MemoryStreams are unusable after decoding, and every result is returned rewound to position 0.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;

namespace SofiaUpLoadManager
{
    class Codificar
    {


        /// <summary>
        /// Copies the whole source stream into memory one byte at a time through a BufferedStream.
        /// Closing the BufferedStream also closes the wrapped source. The copy is left positioned
        /// at its end, which is fine because Decrypt rewinds its input.
        /// </summary>
        internal static Stream Decode(Stream Retorno)
        {
            MemoryStream Res1 = new MemoryStream();
            // Leído por bloques y cerrado al terminar: en Mono, byte a byte sobre la respuesta HTTP
            // es muy lento y una respuesta sin cerrar retiene la conexión (máximo 2 por servidor).
            Retorno = new BufferedStream(Retorno);
            for (int Read = Retorno.ReadByte(); Read != -1; Read = Retorno.ReadByte())
            {
                Res1.WriteByte((byte)Read);
            }
            Retorno.Close();
            return Decode(Res1, "Sofia", "Certificado");
        }

        internal static MemoryStream Encode(MemoryStream File)
        {
            return Encode(File, "Sofia", "Certificado");
        }

        internal static MemoryStream Decode(FileStream File)
        {
            return Decode(File, "Sofia", "Certificado");
        }

        internal static MemoryStream Decode(MemoryStream File)
        {
            return Decode(File, "Sofia", "Certificado");
        }

        /// <summary>
        /// The stream passed in as File must already sit at the start of the data, because the
        /// compression step reads from its current position without rewinding. The intermediate
        /// streams are closed, and only the outer encrypted stream is returned.
        /// </summary>
        internal static MemoryStream Encode(MemoryStream File, string PassWord, string PassWord2)
        {
            MemoryStream Loc_Memory = FileDeflate(File, CompressionMode.Compress);
            MemoryStream Loc_Memory2 = Encrypt(Loc_Memory.ToArray(), PassWord, "NumeroDeRegistros", "SHA1", 2, "1234567890123456", 256);

            MemoryStream Loc_Memory3 = Encrypt(Loc_Memory2.ToArray(), PassWord2, "aabbccdd", "MD5", 2, "1234567890123456", 256);

            Loc_Memory.Close();
            Loc_Memory2.Close();
            return Loc_Memory3;
        }

        /// <summary>
        /// Reads the whole file from its beginning into a byte array before decoding it.
        /// </summary>
        internal static MemoryStream Decode(FileStream File, string PassWord, string PassWord2)
        {
            return Decode(new MemoryStream(CrearBufferBytes(File)), PassWord, PassWord2);

        }

        /// <summary>
        /// Decodificar Memory
        /// </summary>
        /// <param name="File"></param>
        /// <param name="PassWord"></param>
        /// <param name="PassWord2"></param>
        /// <returns></returns>
        internal static MemoryStream Decode(MemoryStream File, string PassWord, string PassWord2)
        {
            // The PassWord2 layer is removed first because Encode applied it last. Decrypt closes
            // File, so the caller must not reuse it.
            MemoryStream Memory = Decrypt(File, PassWord2, "aabbccdd", "MD5", 2, "1234567890123456", 256);
            MemoryStream Memory2 = Decrypt(Memory, PassWord, "NumeroDeRegistros", "SHA1", 2, "1234567890123456", 256);
            MemoryStream File5 = FileDeflate(Memory2, CompressionMode.Decompress);
            Memory.Close();
            Memory2.Close();
            return File5;
        }




        /// <summary>
        /// Deflate -> Comprimir o descomprimir archivos
        /// </summary>
        /// <param name="input"></param>
        /// <param name="Compress"></param>
        /// <returns></returns>
        private static MemoryStream FileDeflate(Stream input, CompressionMode Compress)
        {
            // The buffer is sized to the whole input, so a single Read usually moves everything.
            // An empty input gives a zero-length buffer, and then both loops stop at once.
            byte[] Buffer = new byte[input.Length];

            MemoryStream rstream = new MemoryStream();
            if (Compress == CompressionMode.Compress)
            {
                // leaveOpen is true, so closing the DeflateStream writes the final compressed
                // block into rstream without closing it. rstream is complete only after that
                // Close.
                DeflateStream sw1 = new DeflateStream(rstream, Compress, true);
                sw1.Flush();
                int read;
                while ((read = input.Read(Buffer, 0, Buffer.Length)) != 0)
                {
                    sw1.Write(Buffer, 0, read);
                    sw1.Flush();
                }
                sw1.Close();
            }
            else
            {
                // Only the decompression path rewinds its input; the compression path reads from
                // wherever the caller left it.
                input.Position = 0;
                DeflateStream sw1 = new DeflateStream(input, Compress, true);
                sw1.Flush();
                int read;
                while ((read = sw1.Read(Buffer, 0, Buffer.Length)) != 0)
                {
                    rstream.Write(Buffer, 0, read);
                    sw1.Flush();
                }
                sw1.Close();
            }
            rstream.Flush();
            rstream.Position = 0;
            return rstream;

        }

        public static byte[] CrearBufferBytes(FileStream Res1)
        {
            // Reads from position 0 for Length bytes, truncated to int.
            return CrearBufferBytes(Res1, (int)Res1.Length);
        }

        public static byte[] CrearBufferBytes(FileStream Res1, int Count)
        {
            byte[] Resultado = new byte[Count];
            Res1.Position = 0;
            Res1.Seek(0, SeekOrigin.Begin);
            Res1.Read(Resultado, 0, Count);
            return Resultado;
        }

        /// <summary>
        /// Encriptar datos
        /// </summary>
        /// <param name="plainTextBytes"></param>
        /// <param name="Password"></param>
        /// <param name="SaltValue"></param>
        /// <param name="hashAlgorithm"></param>
        /// <param name="PasswordIterations"></param>
        /// <param name="InitialVector"></param>
        /// <param name="KeySize"></param>
        /// <returns></returns>
        private static MemoryStream Encrypt(byte[] plainTextBytes, string Password, string SaltValue, string hashAlgorithm, int PasswordIterations, string InitialVector, int KeySize)
        {
            ICryptoTransform encryptor = null;

            // Convert strings into byte arrays.
            byte[] initialVectorBytes = Encoding.UTF8.GetBytes(InitialVector);


            byte[] saltValueBytes = Encoding.UTF8.GetBytes(SaltValue);



            // 1. Construir una clave con una sal.
            PasswordDeriveBytes password = new PasswordDeriveBytes(Password, saltValueBytes, hashAlgorithm, PasswordIterations);

            // Usar la clave construida para crear una clave para priovar.
            byte[] keyBytes = password.GetBytes(KeySize / 8);

            // Creamos el encriptado
            encryptor = new RijndaelManaged
            {

                Mode = CipherMode.CBC
            }.CreateEncryptor(keyBytes, initialVectorBytes);

            // Creamos los streams que utilizaremos.
            //  *plainTextBytes contiene los datos sin encriptar
            //  *memoryStream es donde se escribirán los datos encriptados.
            MemoryStream memoryStream = new MemoryStream();

            // Creamos el strem a partir del crytoTransform y el memorystream escribira los datos cifrados
            CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write);

            // Escribimos los datos a traves del crytoStream y ciframos dichos datos
            cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);

            // Writes the final padded block; without it the last partial block would be lost. With
            // the default PKCS7 padding, 20 input bytes become 32 output bytes.
            cryptoStream.FlushFinalBlock();

            // Escribimos el resultado final en el MemoryStream
            memoryStream.Flush();
            memoryStream.Position = 0;

            return memoryStream;
        }

        /// <summary>
        /// Must receive the same password, salt, hash, iterations, IV and key size as the matching
        /// Encrypt call. Otherwise reading the last block usually fails with a
        /// CryptographicException on the padding, or yields wrong bytes. The input is rewound first
        /// and is closed on every path, including when an error is thrown.
        /// </summary>
        private static MemoryStream Decrypt(MemoryStream memoryStream, string Password, string SaltValue, string HashAlgorithm, int PasswordIterations, string InitialVector, int KeySize)
        {
            // Preparamos la salida.
            MemoryStream Sal = new MemoryStream();
            CryptoStream cs = null;
            try
            {
                memoryStream.Position = 0;
                byte[] initialVectorBytes = Encoding.UTF8.GetBytes(InitialVector);
                byte[] saltValueBytes = Encoding.UTF8.GetBytes(SaltValue);

                PasswordDeriveBytes password = new PasswordDeriveBytes(Password, saltValueBytes, HashAlgorithm, PasswordIterations);
                byte[] keyBytes = password.GetBytes(KeySize / 8);

                ICryptoTransform encryptor = null;
                encryptor = new RijndaelManaged
                {

                    Mode = CipherMode.CBC
                }.CreateDecryptor(keyBytes, initialVectorBytes);

                cs = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Read);

                byte[] Entrada = new byte[4096];

                int loc_Leido;
                while ((loc_Leido = cs.Read(Entrada, 0, Entrada.Length)) != 0)
                {
                    Sal.Write(Entrada, 0, loc_Leido);

                }
                // Closing again in the finally block is harmless for a MemoryStream.
                memoryStream.Close();
                Sal.Flush();
                Sal.Position = 0;
                return Sal;
            }
            finally
            {
                if (memoryStream != null)
                {
                    memoryStream.Close();
                }
                if (cs != null)
                {
                    cs.Close();
                }
            }
        }


    }
}
