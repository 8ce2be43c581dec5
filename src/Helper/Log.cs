using System;
using System.IO;
using System.Reflection;
using TorvoRa.TorvoRaWS;

namespace TorvoRa.Helper
{
    /// <summary>
    /// Writes the files under temp/ beside the exe: islemlog.txt (every step), sonuc.txt (what the
    /// calling page reads), sonuc.xml and istek.xml.
    /// </summary>
    public class Log
    {
        /// <summary>
        /// Sits beside the assembly, not in the working directory, so the files stay in one place
        /// whatever directory the exe is started from.
        /// </summary>
        static readonly string dir = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "temp");

        public void write(string msg, bool sonuc)
        {
            Directory.CreateDirectory(dir);
            File.AppendAllText(Path.Combine(dir, "islemlog.txt"), DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + " " + msg + Environment.NewLine);
            // sonuc.txt is only appended to, so it collects the answers of every run.
            if (sonuc) File.AppendAllText(Path.Combine(dir, "sonuc.txt"), msg + Environment.NewLine);
        }

        public void XmlSonucKaydet(string xml, string istek)
        {
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "sonuc.xml"), xml);
            // When istek is null or empty, istek.xml keeps its earlier content.
            if (!String.IsNullOrEmpty(istek)) File.WriteAllText(Path.Combine(dir, "istek.xml"), istek);
        }

        public void dblog(string kod, string mesaj)
        {
            try
            {
                new TorvoRaSoapClient().ClientMesaj(kod, "-1", mesaj);
            }
            catch (Exception e)
            {
                // sonuc is false, so a failed report never reaches sonuc.txt.
                write("Hata mesajı servise gönderilemedi: " + e.Message, false);
            }
        }
    }
}
