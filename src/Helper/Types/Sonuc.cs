namespace TorvoRa.Helper.Types
{
    /// <summary>
    /// The result of one işlem as the web app receives it through UpdateWsLog.
    /// </summary>
    public class Sonuc
    {
        public string SonucKodu { get; set; }
        public string SonucMesaji { get; set; }
        public string uyariMesaji { get; set; }
        public string Xml { get; set; }
        public string kayitkodu { get; set; }
        public string veri1 { get; set; }
    }
}
