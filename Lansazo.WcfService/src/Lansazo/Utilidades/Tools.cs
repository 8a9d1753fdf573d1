/*
 * Static helpers for image bytes, GZip compression of byte arrays and files, splitting and
 * rejoining large files, compiling and running C# expressions at run time, modulo-11 check digits,
 * email list validation and order-independent array comparison. The class holds no fields, so
 * calls share no state. The file methods are linked only by their naming rules: NewCompressGZip
 * turns a ".bak" file into a ".gz" sibling, and PartirArchivos cuts a file into "<name>.PA00",
 * "<name>.PA01" and so on, returning the part count. UnirArchivos rebuilds the ".gz" from those
 * parts given that count, and NewDecompress expands a ".gz" back to ".bak".
 */
using Microsoft.CSharp;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Lansazo.DataAccess;
using Lansazo.WcfService;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Resources;
using System.Security.Claims;
using System.ServiceModel;
using System.Net.Mail;
using System.Globalization;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Net.Mime;
using System.Net.Sockets;
using System.ServiceProcess;

namespace Lansazo.Utilidades
{
    public partial class Tools
    {
        /// <summary>
        /// Any failure to decode the bytes, including null input (the MemoryStream constructor
        /// throws), is caught and reported as false rather than thrown.
        /// </summary>
        public static bool IsImage(byte[] data)
        {
            try
            {
                using (var imgPhoto = Image.FromStream(new MemoryStream(data)))
                {
                    // Flags is a bit set of ImageFlags, so any set flag makes the bytes count as
                    // an image; an image decoded with no flags at all is rejected.
                    if (imgPhoto.Flags > 0)
                        return true;
                    else
                        return false;
                }
            }
            catch
            {
                return false;
            }
        }

        public static Bitmap BitmapFromByteArray(byte[] data)
        {
            try
            {
                // The MemoryStream is not disposed because a Bitmap built from a stream needs that
                // stream for its whole lifetime.
                return new Bitmap(new MemoryStream(data));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static byte[] BitmapToBytes(Bitmap img)
        {
            // Goes through the ImageConverter type converter, so the byte layout is whatever that
            // converter writes for the image, not a format chosen here.
            return (byte[])new ImageConverter().ConvertTo(img, typeof(byte[]));
        }

        public static byte[] CompressGZStreamBytes(byte[] originalData)
        {
            byte[] compressedData = null;

            using (var ms = new MemoryStream())
            {
                using (var gzip = new GZipStream(ms, CompressionMode.Compress))
                {
                    // Writes the whole input in one call; a null array throws before any output
                    // exists.
                    gzip.Write(originalData, 0, originalData.Length);
                    gzip.Flush();
                    // Closing the GZipStream is what writes the final block and the GZip footer,
                    // so ToArray must come after it or the result would be truncated. Closing also
                    // closes the MemoryStream, but MemoryStream.ToArray still works on a closed
                    // stream.
                    gzip.Close();
                    compressedData = ms.ToArray();
                }
            }

            return compressedData;
        }

        public static byte[] DecompressGZStreamBytes(byte[] compressedData)
        {
            byte[] decompressedData = null;

            using (var decompressedStream = new MemoryStream())
            {
                using (var compressedStream = new MemoryStream(compressedData))
                {
                    using (var gzip = new GZipStream(compressedStream, CompressionMode.Decompress))
                    {
                        // Reads the compressed input through to its end; bytes that are not valid
                        // GZip raise an exception from here.
                        gzip.CopyTo(decompressedStream);
                        gzip.Flush();
                        decompressedData = decompressedStream.ToArray();
                    }
                }
            }

            return decompressedData;
        }

        public static string EncodeTo64(string toEncode)
        {
            // Strings are turned into UTF-8 bytes before Base64, so DecodeFrom64 is the exact
            // inverse. For example, "Hi" becomes the bytes 0x48 0x69 and then "SGk=".
            byte[] toEncodeAsBytes = System.Text.Encoding.UTF8.GetBytes(toEncode);
            return Convert.ToBase64String(toEncodeAsBytes);
        }

        public static string DecodeFrom64(string encodedData)
        {
            // Throws FormatException when the text is not valid Base64.
            byte[] encodedDataAsBytes = Convert.FromBase64String(encodedData);
            return System.Text.Encoding.UTF8.GetString(encodedDataAsBytes);
        }

        public static string NewCompressGZip(FileInfo fileToCompress)
        {
            string zipPath = "";
            using (FileStream originalFileStream = fileToCompress.OpenRead())
            {
                // The target name replaces ".bak" with ".gz" in the full path, for example
                // C:\x\db.bak becomes C:\x\db.gz. The source file is left in place.
                using (FileStream compressedFileStream = File.Create(fileToCompress.FullName.Replace(".bak", ".gz")))
                {
                    using (GZipStream compressionStream = new GZipStream(compressedFileStream,
                       CompressionMode.Compress))
                    {
                        originalFileStream.CopyTo(compressionStream);
                        compressionStream.Close();
                        // The name is read while the stream is still open and returned as the full
                        // path of the new archive.
                        zipPath = compressedFileStream.Name;
                    }
                    compressedFileStream.Close();
                }
            }

            return zipPath;
        }

        public static string[] PartirArchivos(FileInfo sourceFile)
        {

            byte[] buffer;
            int bytesRead, cont;
            int maxSize = 0;
            cont = 0;
            string destFile = "";

            // Copies the file into parts named "<name>.PA" plus a two-digit counter in the same
            // directory, then deletes the source. Returns {part count, directory\name} as strings.
            using (FileStream originalFile = File.OpenRead(sourceFile.ToString()))
            {
                // The buffer is 2,097,152 bytes (2 MiB), so each Read yields at most that much.
                buffer = new byte[2097152];

                // Only part 00 is removed in advance; File.Create truncates the later parts
                // anyway.
                if (File.Exists(sourceFile.Directory.ToString() + @"\" + sourceFile.Name.ToString() +
                               ".PA" + String.Format("{0:00}", cont)))
                {
                    File.Delete(sourceFile.Directory.ToString() + @"\" + sourceFile.Name.ToString() +
                               ".PA" + String.Format("{0:00}", cont));
                }
                FileStream decompressedFileStream = File.Create(sourceFile.Directory.ToString() + @"\" + sourceFile.Name.ToString() +
                                                                ".PA" + String.Format("{0:00}", cont));

                while ((bytesRead = originalFile.Read(buffer, 0, buffer.Length)) > 0)
                {
                    maxSize = maxSize + bytesRead;
                    // The running total includes the chunk just read, so a new part starts before
                    // that chunk would push the current one past 7,000,000 bytes. The total resets
                    // to 0, not to the chunk size, so the chunk that triggered the switch is not
                    // counted in the new part. When each Read fills the buffer, PA00 gets 3 chunks
                    // (6,291,456 bytes), because the fourth would reach 8,388,608. Every later
                    // part gets 4 chunks (8,388,608 bytes).
                    if (maxSize > 7000000)
                    {
                        cont += 1;
                        maxSize = 0;
                        decompressedFileStream.Close();
                        decompressedFileStream = File.Create(sourceFile.Directory.ToString() + @"\" + sourceFile.Name.ToString() +
                                                             ".PA" + String.Format("{0:00}", cont));
                    }
                    decompressedFileStream.Write(buffer, 0, bytesRead);
                }
                decompressedFileStream.Flush();
                decompressedFileStream.Close();
                originalFile.Close();
            }
            try
            {
                // Failure to delete the source is ignored; the parts are already complete at this
                // point.
                File.Delete(sourceFile.ToString());
            }
            catch { }
            destFile = sourceFile.Directory + @"\" + sourceFile.Name;

            // The count is cont + 1 because part numbers start at 00. An empty source still
            // produces one empty PA00 part and returns "1".
            string[] serialize = { Convert.ToString(cont + 1), destFile };
            return serialize;

        }

        public static string UnirArchivos(string path, string nameFilePrefix, int numArchivos)
        {
            DirectoryInfo dir;
            dir = new DirectoryInfo(path);
            // The output name applies the same ".bak" to ".gz" replacement as NewCompressGZip, so
            // a prefix given with either extension rebuilds the ".gz" file.
            using (FileStream decompressedFileStream = new FileStream(path + @"\" + nameFilePrefix.Replace(".bak", ".gz"),
                FileMode.Create, FileAccess.Write))
            {
                // Parts are appended in numeric order PA00 to PA(numArchivos-1), matching the
                // order PartirArchivos wrote them. A count of 0 or less leaves an empty output
                // file.
                for (int i = 0; i <= numArchivos - 1; i++)
                {
                    string[] Parts =
                    {
                        path,@"\",nameFilePrefix.Replace(".bak", ".gz"),".PA",String.Format("{0:00}", i)
                    };

                    FileInfo filepart = new FileInfo(String.Concat(Parts));

                    using (FileStream originalFileStream = File.OpenRead(filepart.ToString()))
                    {
                        originalFileStream.CopyTo(decompressedFileStream);
                    }
                    // Each part is deleted right after it is copied. If a later part is missing,
                    // File.OpenRead throws, and the parts already merged are gone from disk.
                    File.Delete(filepart.ToString());
                }
                return decompressedFileStream.Name;
            }
        }

        public static string NewDecompress(FileInfo fileToDecompress, string extension=".bak", string fileName = "")
        {
            string tmp = "";
            using (FileStream originalFileStream = fileToDecompress.OpenRead())
            {
                string currentFileName = fileToDecompress.FullName;
                // Strips the current extension and appends the requested one, for example
                // C:\x\db.gz with the default becomes C:\x\db.bak. A non-empty fileName replaces
                // the whole computed path; fileName must not be null, since its Length is read.
                string newFileName = currentFileName.Remove(currentFileName.Length -
                        fileToDecompress.Extension.Length) + extension;

                if (fileName.Length > 0)
                    newFileName = fileName;

                using (FileStream decompressedFileStream = File.Create(newFileName))
                {
                    using (GZipStream decompressionStream = new GZipStream(originalFileStream, CompressionMode.Decompress))
                    {
                        decompressionStream.CopyTo(decompressedFileStream);
                        tmp = decompressedFileStream.Name;
                        decompressedFileStream.Close();
                    }
                }
            }
            // The compressed source is deleted only after decompression completes. An exception
            // above leaves it in place.
            File.Delete(fileToDecompress.ToString());

            return tmp;
        }

        /// <summary>
        /// Wraps the expression text into a static method "return (decimal)(expression);", compiles
        /// it with CodeDOM and runs it through reflection. Each call compiles and loads a new
        /// assembly. For example, "1 + 2" yields 3.
        /// </summary>
        public static decimal EvaluateDecimalResultExpression(string MathExpression, bool esServer, string nameOfLabel)
        {
            decimal resultado = 0;
            try
            {
                CSharpCodeProvider c = new CSharpCodeProvider();
                System.CodeDom.Compiler.CompilerParameters cp = new System.CodeDom.Compiler.CompilerParameters();
                cp.ReferencedAssemblies.Add("System.Drawing.dll");
                cp.ReferencedAssemblies.Add("System.dll");
                cp.ReferencedAssemblies.Add("System.Windows.Forms.dll");
                cp.ReferencedAssemblies.Add("System.Data.dll");
                cp.GenerateExecutable = false;
                string ss = "using System;" +
                             "using System.Drawing;" +
                             "using System.ComponentModel;" +
                             "using System.Windows.Forms;" +
                             "using System.Data;" +
                             "namespace RunTime" +
                             "{" +
                             "public class RunClass " +
                             "{" +
                             "public static decimal Evaluar()" +
                             "{" +
                             " return (decimal)(" + MathExpression + ");" +
                             "}" +
                             "}" +
                             "}";
                System.CodeDom.Compiler.CompilerResults cr = c.CompileAssemblyFromSource(cp, ss);
                // On compile errors the result stays 0, the same value as a genuine zero result. A
                // message box is shown only when esServer is false, so server callers get just the
                // 0.
                if (cr.Errors.Count > 0)
                {
                    if (!esServer) MessageBox.Show("Error evaluando la expresión \"" +
                                MathExpression + "\" para el " + nameOfLabel);
                }
                else
                {
                    System.Reflection.Assembly a = cr.CompiledAssembly;
                    // CreateInstance and InvokeMember use the fixed names RunTime.RunClass and
                    // Evaluar, which must match the source text built above.
                    object o = a.CreateInstance("RunTime.RunClass");
                    Type t = o.GetType();

                    resultado = Convert.ToDecimal(t.InvokeMember("Evaluar",
                        System.Reflection.BindingFlags.InvokeMethod,
                        null, o, null));
                }
            }
            catch (Exception ex)
            {
                if (!esServer)
                {
                    MessageBox.Show("Error evaluando en el código (" + nameOfLabel + " " +
                                    " si hay punto en separador decimal se requiere ','):" + Environment.NewLine
                                  + ex.Message);
                }

                // Runtime exceptions, such as a division by zero inside the expression, also end
                // in 0, with the message shown only when esServer is false.
                return 0;
            }

            return resultado;
        }

        /// <summary>
        /// Same compile-and-invoke scheme as EvaluateDecimalResultExpression, with the expression
        /// cast to bool. Compile errors and exceptions both return false, which callers cannot tell
        /// apart from a real false.
        /// </summary>
        public static bool EvaluateBoolResultExpression(string ConditionExpression, bool esServer)
        {
            bool resultado = false;
            try
            {
                CSharpCodeProvider c = new CSharpCodeProvider();
                CompilerParameters cp = new CompilerParameters();
                cp.ReferencedAssemblies.Add("System.Drawing.dll");
                cp.ReferencedAssemblies.Add("System.dll");
                cp.ReferencedAssemblies.Add("System.Windows.Forms.dll");
                cp.ReferencedAssemblies.Add("System.Data.dll");
                cp.GenerateExecutable = false;

                string ss = "using System;" +
                             "using System.Drawing;" +
                             "using System.ComponentModel;" +
                             "using System.Windows.Forms;" +
                             "using System.Data;" +
                             "namespace RunTime" +
                             "{" +
                             "public class RunClass " +
                             "{" +
                             "public static bool Evaluar()" +
                             "{" +
                             " return (bool)(" + ConditionExpression + ");" +
                             "}" +
                             "}" +
                             "}";
                CompilerResults cr = c.CompileAssemblyFromSource(cp, ss);
                if (cr.Errors.Count > 0)
                {
                    if (!esServer) MessageBox.Show("Error evaluando la condición \"" +
                                ConditionExpression + "\" (revisar misceláne y utilizar null si la es nula)");
                }
                else
                {
                    System.Reflection.Assembly a = cr.CompiledAssembly;
                    object o = a.CreateInstance("RunTime.RunClass");
                    Type t = o.GetType();

                    resultado = Convert.ToBoolean(t.InvokeMember("Evaluar",
                        System.Reflection.BindingFlags.InvokeMethod,
                        null, o, null));
                }
            }
            catch (Exception ex)
            {
                if (!esServer) MessageBox.Show("Error evaluando en el código" + ". El error es:" + Environment.NewLine
                                              + ex.Message);
                return false;
            }

            return resultado;
        }

        public static string CalculateCheckDigit(string identification)
        {
            int total = 0, digit, limit;
            int[] multipliers = new int[16];

            // Empty or whitespace input returns an empty string. Each other character must be a
            // digit, or int.Parse throws.
            if (string.IsNullOrWhiteSpace(identification)) return "";

            limit = identification.Length;

            // Index 0 is never used. The last digit takes weight [1] and the first takes weight
            // [length], so only 1 to 15 digits fit this table and a longer input throws
            // IndexOutOfRangeException.
            multipliers[1] = 3;
            multipliers[2] = 7;
            multipliers[3] = 13;
            multipliers[4] = 17;
            multipliers[5] = 19;
            multipliers[6] = 23;
            multipliers[7] = 29;
            multipliers[8] = 37;
            multipliers[9] = 41;
            multipliers[10] = 43;
            multipliers[11] = 47;
            multipliers[12] = 53;
            multipliers[13] = 59;
            multipliers[14] = 67;
            multipliers[15] = 71;

            for (var i = 0; i < limit; i++)
            {
                digit = int.Parse(identification.Substring(i, 1));
                // Worked example for "123": 1*13 + 2*7 + 3*3 = 36.
                total = total + (digit * multipliers[limit - i]);
            }

            // Remainders 0 and 1 map to themselves, and any other remainder r gives 11 - r. In the
            // example, 36 % 11 = 3, so the result is "8".
            switch (total % 11)
            {
                case 0: return "0";
                case 1: return "1";
                default: return (11 - (total % 11)).ToString(CultureInfo.CurrentCulture);
            }
        }

        public static string CalculateCheckDigitChile(string identification)
        {
            int total = 0, digit;
            int[] multipliers = new int[16];
            string DVChile = "";

            if (string.IsNullOrWhiteSpace(identification)) return "";

            int limit = identification.Length;

            // Weights cycle 2 to 7 from the rightmost digit leftward. The same limits apply:
            // digits only, 1 to 15 of them.
            multipliers[1] = 2;
            multipliers[2] = 3;
            multipliers[3] = 4;
            multipliers[4] = 5;
            multipliers[5] = 6;
            multipliers[6] = 7;
            multipliers[7] = 2;
            multipliers[8] = 3;
            multipliers[9] = 4;
            multipliers[10] = 5;
            multipliers[11] = 6;
            multipliers[12] = 7;
            multipliers[13] = 2;
            multipliers[14] = 3;
            multipliers[15] = 4;

            for (var i = 0; i < limit; i++)
            {
                digit = int.Parse(identification.Substring(i, 1));
                total = total + (digit * multipliers[limit - i]);
            }

            digit = total % 11;
            // Worked example for "123": 1*4 + 2*3 + 3*2 = 16, 16 % 11 = 5, DV = 6. A remainder of
            // 0 gives DV 11, which is written "0", and a remainder of 1 gives DV 10, which is
            // written "K".
            int DV = 11 - digit;

            switch (DV)
            {
                case 11: DVChile = "0"; break;
                case 10: DVChile = "K"; break;
                default: DVChile = Convert.ToString(DV); break;
            }

            return DVChile;
        }

        /// <summary>
        /// Returns the addresses that fail validation, so an empty array means every address
        /// passed. Null input throws.
        /// </summary>
        public static string[] IsEmail(string email)
        {
            // All spaces are removed before splitting on ';'. A trailing ';' therefore yields an
            // empty entry, which fails the pattern and is returned.
            string[] emails = email.Replace(" ", "").Split(';');

            Regex objetoRegex = new Regex("^[_a-zA-Z0-9-]+(\\.[_a-zA-Z0-9-]+)*@(([0-9]{1,3}" +
                    "\\.[0-9]{1,3}\\.[0-9]{1,3}\\.)" + "|" +
                    "(([a-zA-Z0-9-]+\\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\\]?)$",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled);

            List<string> resp = new List<string>();

            foreach (string tmpEmail in emails)
            {
                if (!objetoRegex.IsMatch(tmpEmail))
                {
                    resp.Add(tmpEmail);
                }
            }

            return resp.ToArray();
        }

        public static bool AreArraysEqual(int[] arr1, int[] arr2)
        {
            // Two null arrays are also reported as not equal.
            if (arr1 == null || arr2 == null) return false;
            if (arr1.Length != arr2.Length) return false;
            //sorting and comparing
            return arr1.OrderBy(x => x).SequenceEqual(arr2.OrderBy(x => x));
        }
    }
}
