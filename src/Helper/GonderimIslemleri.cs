using System;
using TorvoRa.TorvoRaWS;

namespace TorvoRa.Helper
{
    /// <summary>
    /// Sends an e-reçete işlem (1xx web, 2xx local, 1/99/100 without a signature) to the ISG web
    /// service; e-rapor (102/202) goes to the report service through RaporIslemleri.
    /// </summary>
    class GonderimIslemleri
    {
        public Types.Sonuc ReceteGonderimi(string islem, string tc, string parola, string tesis, byte[] imzaliDosya, bool web)
        {
            if (islem == "102" || islem == "202")
                return CallWebservice.SonucYaz(new RaporIslemleri().RaporGonder(tc, parola, tesis, imzaliDosya, web));
            try
            {
                string dosya = imzaliDosya == null ? "" : Convert.ToBase64String(imzaliDosya);
                return CallWebservice.SonucYaz(new TorvoRaSoapClient().CalletorReceteGonderim(Convert.ToInt32(islem), Program.kod, tc, parola, tesis, dosya));
            }
            catch (Exception e)
            {
                return CallWebservice.SonucYaz(new Types.Sonuc { SonucKodu = "-1", SonucMesaji = e.Message });
            }
        }
    }
}
