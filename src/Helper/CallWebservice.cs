using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using TorvoRa.TorvoRaWS;

namespace TorvoRa.Helper
{
    /// <summary>
    /// Sends a signed document (301/401 training, 501/601 examination, 701/801 near-miss) or a status
    /// query (x02) to the ISG web service and logs its answer to sonuc.txt.
    /// </summary>
    class CallWebservice
    {
        static Log log = new Log();

        /// <summary>
        /// args = { işlem, kayıt kodu[, tc or the comma-separated record numbers of a query] }.
        /// </summary>
        public Types.Sonuc CallWebService(string[] args, string imzali, string imzasiz)
        {
            try
            {
                TorvoRaSoapClient client = new TorvoRaSoapClient();
                // A missing or non-numeric args[0] throws here and comes back through the catch as
                // SonucKodu "-1".
                int islem = Convert.ToInt32(args[0]);
                // The cases match the exact text, so "0301" parses to 301 but still falls through
                // to the query branch.
                switch (args[0])
                {
                    case "301": case "401":
                        return SonucYaz(client.CalletorEgitimGonderim(islem, args[1], imzali, imzasiz, Program.firmakodu, Program.ibys_parola));
                    case "501": case "601":
                        return SonucYaz(client.CalletorMuayeneKayit(islem, args[1], args[2], imzali, imzasiz));
                    case "701": case "801":
                        return SonucYaz(client.RamakKalaKayit(islem, args[1], args[2], imzali, imzasiz));
                }
                // Every code not handled above is treated as a query and needs args[2], which is
                // split at commas.
                ArrayOfString liste = new ArrayOfString();
                liste.AddRange(args[2].Split(','));
                Sonuc[] sonuclar;
                if (islem == 302 || islem == 402) sonuclar = client.EgitimKayitSorgula(args[1], liste, args[0], Program.firmakodu, Program.ibys_parola);
                else if (islem == 502 || islem == 602) sonuclar = client.MuayeneKayitSorgula(args[1], liste, args[0], Program.firmakodu, Program.ibys_parola);
                else sonuclar = client.RamakKalaKayitSorgula(args[1], liste, args[0], Program.firmakodu, Program.ibys_parola);

                StringWriter xml = new StringWriter();
                using (XmlWriter writer = XmlWriter.Create(xml, new XmlWriterSettings { OmitXmlDeclaration = true }))
                    new XmlSerializer(typeof(Sonuc[])).Serialize(writer, sonuclar);
                // "0000" only says the query call returned; the code of each record is in
                // SonucMesaji and Xml.
                return SonucYaz(new Types.Sonuc
                {
                    SonucKodu = "0000",
                    SonucMesaji = String.Join("; ", sonuclar.Select(x => x.kayitkodu + ": " + x.SonucKodu + " " + x.SonucMesaji)),
                    Xml = xml.ToString()
                });
            }
            catch (Exception e)
            {
                // Every failure, a bad args index included, still writes to sonuc.txt, so the
                // calling page gets an answer.
                return SonucYaz(new Types.Sonuc { SonucKodu = "-1", SonucMesaji = e.Message });
            }
        }

        /// <summary>
        /// Copies member by member, so a member added to the service's Sonuc is lost unless it is
        /// added here too.
        /// </summary>
        internal static Types.Sonuc SonucYaz(Sonuc cevap)
        {
            return SonucYaz(new Types.Sonuc
            {
                SonucKodu = cevap.SonucKodu,
                SonucMesaji = cevap.SonucMesaji,
                uyariMesaji = cevap.uyariMesaji,
                Xml = cevap.Xml,
                kayitkodu = cevap.kayitkodu,
                veri1 = cevap.veri1
            });
        }

        internal static Types.Sonuc SonucYaz(Types.Sonuc s)
        {
            // Only the code and the message reach sonuc.txt; uyariMesaji, Xml and the rest go back
            // to the caller alone.
            log.write("sonucKodu=" + s.SonucKodu + " \r\nsonucMesaji=" + s.SonucMesaji, true);
            return s;
        }
    }
}
