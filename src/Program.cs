/*
 * Runs as a hidden console helper that takes one Base64 argument, turns it into named parameters,
 * gets a document from that argument or by download, CAdES-signs it with a PIN when the operation
 * code calls for it, and passes the result on. Main checks the operation code, decides which
 * parameters are required and whether the run is a web run (WebGonderim), then hands off to
 * Gonder. Gonder either sends a prescription or calls a web service and, on web runs, posts a
 * Sonuc as JSON to an UpdateWsLog endpoint. All parsed parameters live in static fields that
 * ExtractParams fills before anything reads them. ProgramiSonlandir is the early exit: on web runs
 * it reports the failure to the same endpoint, then ends the process.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;
using TorvoRa.Helper;
using System.Linq;
using System.Reflection;
using System.Net;
using System.Net.Security;
using System.Web;
using System.Web.Script.Serialization;
using System.Xml;
using TorvoRa.Helper.Types;
using System.Net.Cache;


namespace TorvoRa
{
    class Program
    {
        [DllImport("user32.dll")]
        public static extern IntPtr FindWindow(String lpClassName, String lpWindowName);

        [DllImport("user32.dll", SetLastError = true)]
        static extern bool ShowWindow(IntPtr hWnd, Int32 nCmdShow);
        /// <summary>
        /// Passed to ShowWindow to hide the console window that Main finds by its title.
        /// </summary>
        const Int32 SW_HIDE = 0; 


        #region simge gizle
        /// <summary>
        /// Set by Main from the operation code; when false, Main logs missing parameters and does
        /// no signing or sending.
        /// </summary>
        public static bool ArgsControl = true;
        public static Log log = new Log();
        public static SecurityHelper SecurityChecker = new SecurityHelper();
        public static CadesImzala SignService = new CadesImzala();
        /// <summary>
        /// Starts as the value of the "url" parameter. After a download it is overwritten with the
        /// full download URL, which ProgramiSonlandir later cuts back at "/ibys/".
        /// </summary>
        public static String isgUrl = "";
        public static String islem = "";
        public static String dosyaStr = "";
        public static String kod = "";
        public static String tc = "";
        public static String parola = "";
        public static String pin = "";
        public static String tesis = "";
        internal const String firmakodu = "FIRM_CODE_PLACEHOLDER";
        internal const String ibys_parola = "IBYS_PASSWORD_PLACEHOLDER";
        public static String gelisID = "";
        public static String json = "";
        /// <summary>
        /// Unsigned document bytes, Base64-decoded from dosyaStr or from the downloaded text;
        /// Gonder receives them as the unsigned file.
        /// </summary>
        public static byte[] dosya = null;
        public static int gonderimturu = 0;
        public static CadesSign CadesSigner = new CadesSign();
        /// <summary>
        /// True when results must be reported to the server through dblog, ProgramiSonlandir and
        /// the UpdateWsLog post in Gonder.
        /// </summary>
        public static bool WebGonderim = false;



        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                InitializeLogFiles();
                Console.Title = "TorvoRaE-imzaUygulamsı";
                // The title is set on the line above so that FindWindow can locate this process's
                // own console window by that exact text.
                var iWindow = FindWindow(null, "TorvoRaE-imzaUygulamsı");
                ShowWindow(iWindow, SW_HIDE);
            }
            catch (Win32Exception we) { log.write("The Console Window didn't handled..." + we.Message + " " + we.InnerException + " " + we.NativeErrorCode,false); }

           
            log.write("Uygulama Başlatıldı...",false);

            // Exactly one argument is expected; any other count is logged and the run ends.
            if (args.Count() != 1)
            {
                log.write("Hata Kodu: -1. Parametre sayısı hatalı." + args.Count().ToString(), true);
                return;
            }


            #region parametre kontrolleri

            try
            {
                // Keeps only the part after the first '?'. If the argument has no '?', the index
                // throws, the error is logged, and args[0] keeps its full value for the regex
                // check below.
                args[0] = args[0].Split('?')[1];
            }
            catch
            {
                log.write("Hata Kodu: -1. Parametre yapısı hatalı.", true);
            }

            // Accepts only the Base64 alphabet with at most two '=' padding characters at the end.
            // An empty string also matches; it then yields no parameters, and the empty-islem
            // check stops the run.
            var parametreKontrol = Regex.Match(args[0], "^[a-zA-Z0-9\\+/]*={0,2}$");
            if (!parametreKontrol.Success)
            {
                log.write("Hata Kodu: -1. Parametre yapısı hatalı",true);
                return;
            }

            #endregion parametre kontrolleri

            try
            {
                // Fills the static parameter fields. Bad Base64, or a known key with no '-' value,
                // throws here and is logged as a parameter error.
                ExtractParams(args[0]);
                log.write("Parametreler ayıklandı.", false);
            }
            catch (Exception e)
            {
                log.write("Hata Kodu: -1. Parametre Hatası: " + e.Message + "---" + e.InnerException,true);
                return;
            }


            int iIslem = 0;
            #region işlem kodu kontrolleri
            if (String.IsNullOrEmpty(islem))
            {
                log.write("Hata Kodu: -1. işlem kodu parametresi gönderilmemiş", true);
                return;
            }
            else
            {

                try
                {
                    // Text that is not a number, or is outside the Int16 range, throws and is
                    // reported as a format error.
                    iIslem = Convert.ToInt16(islem);
                }
                catch
                {
                    log.write("Hata Kodu: -1. işlem kodu parametresi formatı hatalı", true);
                    return;
                }

                if (iIslem == 1)
                {
                    WebGonderim = false;
                    ArgsControl = (!String.IsNullOrEmpty(pin) && !String.IsNullOrEmpty(dosyaStr) && !String.IsNullOrEmpty(kod));
                }
                else if (iIslem == 99 || iIslem == 100)
                {
                    // 100 is caught by this branch before the range test below, so the range
                    // branch handles 101–299. Only 100 is a web run here, and only islem is
                    // required.
                    WebGonderim = (iIslem == 100);
                    ArgsControl = (!String.IsNullOrEmpty(islem));
                }
                else if ((iIslem >= 100 && iIslem < 300))
                {
                    // Codes 101–199 are web runs and 200–299 are not; all seven recipe parameters
                    // are required.
                    WebGonderim = (iIslem < 200);

                    ArgsControl = (!String.IsNullOrEmpty(islem) &&
                                    !String.IsNullOrEmpty(dosyaStr) &&
                                    !String.IsNullOrEmpty(kod) &&
                                    !String.IsNullOrEmpty(tc) && 
                                    !String.IsNullOrEmpty(parola) && 
                                    !String.IsNullOrEmpty(pin) &&
                                    !String.IsNullOrEmpty(tesis));
                }
                else if (iIslem == 301 || iIslem == 401)
                {
                    // Only 301 is a web run; 401 needs the same parameters but skips server
                    // reporting.
                    WebGonderim = (iIslem == 301);
                    ArgsControl = (!String.IsNullOrEmpty(islem) && 
                                    !String.IsNullOrEmpty(pin) &&
                                    !String.IsNullOrEmpty(dosyaStr) && 
                                    !String.IsNullOrEmpty(kod));
                }
                else if (iIslem == 302 || iIslem == 402 || iIslem == 502 || iIslem == 602 || iIslem == 702 || iIslem == 802)

                {
                    // These codes carry no PIN, because nothing is signed for them. The
                    // even-hundreds codes (302, 502, 702) are the web ones.
                    WebGonderim = (iIslem == 302 || iIslem == 502 || iIslem == 702);
                    ArgsControl = (!String.IsNullOrEmpty(islem) &&
                                    !String.IsNullOrEmpty(dosyaStr) &&
                                    !String.IsNullOrEmpty(kod));
                }

                else if (iIslem == 501 || iIslem == 601 || iIslem == 701 || iIslem == 801)
                {
                    // 501 and 701 are web runs; 601 and 801 are not. All four need a PIN because
                    // they are signed with BelgeImzala.
                    WebGonderim = (iIslem == 501 || iIslem == 701);
                    ArgsControl = (!String.IsNullOrEmpty(islem) &&
                                    !String.IsNullOrEmpty(pin) &&
                                    !String.IsNullOrEmpty(dosyaStr) &&
                                    !String.IsNullOrEmpty(kod));
                }
                else { log.write("Hata Kodu: -1. işlem kodu parametresi değer aralıkları dışında", true); return; }

            #endregion işlem kodu kontrolleri

            }
            // If this check fails, the only action is logging (plus dblog on web runs); Main then
            // ends without signing.
            if (!ArgsControl)
            {
                log.write("Hata Kodu: -1. parametreler eksik gönderilmiş", true);
                if (WebGonderim) log.dblog(kod, "parametreler eksik gönderilmiş");
                
            }
            else if (dosyaStr == null)
            {
                log.write("Hata Kodu: -1. imzalanacak dosya bulunamadı",true);
                if (WebGonderim) log.dblog(kod, "parametreler eksik gönderilmiş");
            }

            else
            {
                byte[] imzaliDosya = null;

                try
                {

                    if (WebGonderim)
                    {
                        // For web runs other than 302, 502 and 702, the document is fetched from
                        // the server rather than taken from dosyaStr.
                        if (islem != "302" && islem != "502" && islem != "702")
                        { 
                        String url = "";
                        try
                        {

                            // If the "isgurl" key is missing, ToString throws and the catch falls
                            // back to isgUrl. For example, base B with kod "55" becomes B +
                            // "/ibys/m55.txt".
                            url = System.Configuration.ConfigurationManager.AppSettings["isgurl"].ToString();
                            url = url + "/ibys/m" + kod + ".txt";
                        }
                        catch
                        {
                            url = isgUrl;
                            if (url != "") url = url + "/ibys/m" + kod + ".txt";
                        }
                        // ProgramiSonlandir ends the process here, because WebGonderim is true on
                        // this path.
                        if (url == "")
                        {
                            log.write("Hata Kodu: -1. Xml dosya yolu çözümlenemedi.", true);
                            ProgramiSonlandir("Hata Kodu: -1. Xml dosya yolu çözümlenemedi.");
                        }

                        log.write("Xml dosya alınıyor...(" + url + ")", false);
                        try
                        {
                            bool useProxy = false;
                            string proxyServer = "";
                            string proxyUser = "";
                            string proxyPassword = "";
                            // A missing proxy key makes ToString throw. The empty catch below
                            // swallows it, and the download runs with no proxy set.
                            useProxy = (System.Configuration.ConfigurationManager.AppSettings["useProxy"].ToString() == "1");
                            if (useProxy)
                            {
                                proxyServer = System.Configuration.ConfigurationManager.AppSettings["proxyServer"].ToString();
                                proxyUser = System.Configuration.ConfigurationManager.AppSettings["proxyUser"].ToString();
                                proxyPassword = System.Configuration.ConfigurationManager.AppSettings["proxyPassword"].ToString();
                                if (proxyServer == "" || proxyUser == "" || proxyPassword == "")
                                {
                                    log.write("sonucKodu=-1 \r\nsonucMesaji=Proxy bilgileri girilmemiş.", true);
                                    return;
                                }
                                else
                                {
                                    var myProxy = new WebProxy(proxyServer);
                                    myProxy.Credentials = new NetworkCredential(proxyUser, proxyPassword);
                                    // Setting the default proxy makes the WebClient created below
                                    // go through this proxy with these credentials.
                                    WebRequest.DefaultWebProxy = myProxy;
                                }
                            }
                        }
                        catch (Exception)
                        {

                        }
                        if (url.IndexOf("https://") > -1)
                        {
                            ServicePointManager.Expect100Continue = true;
                            // Process-wide setting that must be made before the WebClient request.
                            // It limits HTTPS to TLS 1.1 and 1.2.
                            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                        }
                        // Stores the full download URL so that error messages and
                        // ProgramiSonlandir can find the server base again.
                        isgUrl = url;

                        // The server returns the document as Base64 text, so the bytes are read as
                        // UTF-8 and then decoded into the raw document.
                        using (WebClient client = new WebClient()) dosya = client.DownloadData(url);
                        string dosyaOkunan = System.Text.Encoding.UTF8.GetString(dosya);
                        dosya = Convert.FromBase64String(dosyaOkunan);
                        }
                        else dosya = Convert.FromBase64String(dosyaStr);
                    }
                    else dosya = Convert.FromBase64String(dosyaStr);
                }
                catch (Exception Exc1)
                {
                    log.write("Hata Kodu: -1. Dosya okuma Hatası (" + isgUrl + ")" + Exc1.Message + " " + Exc1.InnerException, true);
                    if (WebGonderim) ProgramiSonlandir("Hata Kodu: -1.Dosya okuma Hatası(" + isgUrl + ") " + Exc1.Message + " " + Exc1.InnerException);
                    return;
                }



                // Code 99 signs nothing. It reads rrsjson.json from the working directory, passes
                // its text to RenkliEncryptor.Encrypt along with the service address, and writes
                // the result to rrsjson_result.json. It then continues to Gonder like the other
                // codes.
                if (iIslem == 99)
                {
                    try
                    {
                        // Removes any earlier result so that a stale file is not left behind if
                        // this run fails.
                        System.IO.File.Delete("rrsjson_result.json");
                        log.write("Reçete içeriği okunyor", false);
                        string rrsJson = File.ReadAllText("rrsjson.json", System.Text.Encoding.UTF8);
                        log.write("Ereçetem servisine gönderim yapılıyor", false);
                        RenkliEncryption.RenkliEncryptor r = new RenkliEncryption.RenkliEncryptor();
                        string rrsJsonResult = r.Encrypt(rrsJson, null, true,"https://recetem.enabiz.gov.tr");
                        log.write("Gönderim yapıldı, sonuç dosyası yazılıyor", false);
                        File.WriteAllText("rrsjson_result.json", rrsJsonResult, System.Text.Encoding.UTF8);
                    }
                    catch(Exception Exc2)
                    {
                        log.write("Hata Kodu: -1 " + Exc2.Message + " " + Exc2.InnerException, true);
                        return;
                    }
                }
                else if (iIslem > 100 && iIslem < 300)
                 { 
                    log.write("Reçete imzalama işlemi başlatılıyor.",false);
                    // Prescription codes 101–299 are signed through CadesImzala. A null result
                    // means signing failed, and the run stops before anything is sent.
                    imzaliDosya = SignService.cadesByteImzala(dosya, pin);
                    if (imzaliDosya == null)
                    {
                        log.write("Hata Kodu: -1. Dosya imzalama sırasında bir hata oluştu.",true);
                        if (WebGonderim) log.dblog(kod, "Dosya imzalama sırasında bir hata oluştu.");
                        return;
                    }
                }
                else if (iIslem == 301 || iIslem == 401 || iIslem == 501 || iIslem == 601 || iIslem == 701 || iIslem == 801)
                {
                    log.write("imzalama işlemi başlatılıyor.", false);
                    CadesSign cs = new CadesSign();
                    // Document codes are signed with a new CadesSign instance; as above, a null
                    // result stops the run.
                    imzaliDosya = cs.BelgeImzala(dosya, pin);
                    if (imzaliDosya == null)
                    {
                        log.write("Hata Kodu: -1. Dosya imzalama sırasında bir hata oluştu.", true);
                        if (WebGonderim) log.dblog(kod, "Dosya imzalama sırasında bir hata oluştu.");
                        return;
                    }



                }

                // imzaliDosya is null for codes that sign nothing. Those codes use only the
                // unsigned bytes in Gonder.
                Gonder(iIslem, WebGonderim, imzaliDosya,dosya);

            }
        }
        #endregion simge gizle
        /// <summary>
        /// Codes below 300 are sent as prescriptions. Higher codes call CallWebservice with an
        /// argument array that depends on the code. Only web runs go on to parse and post the
        /// resulting Sonuc.
        /// </summary>
        private static void Gonder(int islemkodu, bool web, byte[] imzaliDosya, byte[] imzasizDosya = null)
            {
                Sonuc s = new Sonuc();
                GonderimIslemleri gonderimislem = new GonderimIslemleri();
                // Uses the string islem rather than islemkodu, both for the prescription call and
                // for the switch below.
                if (islemkodu < 300)
                {
                    log.write("İşlem türü: Reçete:" + islem, false);


                    s = gonderimislem.ReceteGonderimi(islem, tc, parola, tesis, imzaliDosya, web);
                }
            else
            {
                CallWebservice cw = new CallWebservice();
                switch (islem)
                {
                    case "301":
                    case "401":
                        {
                            // Signed codes send both files as Base64. The x01 codes from 501 up
                            // also add tc to the argument array.
                            s = cw.CallWebService(new String[] { islem, kod }, Convert.ToBase64String(imzaliDosya), Convert.ToBase64String(imzasizDosya));
                            break;
                        }
                    case "302":
                    case "402":
                    {
                        // Unsigned codes send the downloaded bytes as UTF-8 text inside the
                        // argument array, with empty file arguments.
                        s = cw.CallWebService(new String[] { islem, kod, System.Text.Encoding.UTF8.GetString(imzasizDosya) }, "", "");
                        break;
                    }
                    case "501": case "601":

                        {
                            s = cw.CallWebService(new String[] { islem, kod, tc }, Convert.ToBase64String(imzaliDosya), Convert.ToBase64String(imzasizDosya));
                            break;
                        }
                    case "502": case "602": case "702": case "802":
                        {
                            s = cw.CallWebService(new String[] { islem, kod, System.Text.Encoding.UTF8.GetString(imzasizDosya) }, "", "");
                            break;
                        }
                    case "701": case "801":
                        {
                            s = cw.CallWebService(new String[] { islem, kod,tc }, Convert.ToBase64String(imzaliDosya), Convert.ToBase64String(imzasizDosya));
                            break;
                        }
                }
            }
            // Non-web runs end here, so nothing is logged to or posted to the server for them.
            if (!web) return;
            #region (işlem kodu ne olursa olsun) işlem sonuç bilgileri kayıt
            log.write("Sonuç bilgileri okunuyor...", false);
                    s.kayitkodu = kod;
                    if (!String.IsNullOrEmpty(s.Xml)) log.XmlSonucKaydet(s.Xml, "");

                    // A successful 101 call ("0000") returns XML. The eRecete number is taken from
                    // the first ereceteDVO element and stored in veri1.
                    if (islem == "101")
                    {
                        if (s.SonucKodu == "0000")
                        {
                            XmlDocument xmlD = new XmlDocument();
                            xmlD.LoadXml(s.Xml);
                            XmlNodeList nodelist = xmlD.GetElementsByTagName("ereceteDVO");
                            XmlNode node = nodelist[0];
                            s.veri1 = node["ereceteNo"].InnerText;
                        }
                    }
            #endregion işlem kodu ne olursa olsun) işlem sonuç bilgileri kayıt

            #region işlemler webservis ile yapılmış ise hasta işlem durum bilgilerini webservis ile yapılan işle yapılan web servise gönder
                String url = "";

                try
                {
                    // Prefers the configured base. If "isgurl" is missing, the base is taken from
                    // dosyaStr up to its last "/ibys/"; if there is none, the URL stays empty and
                    // the run ends.
                    url = System.Configuration.ConfigurationManager.AppSettings["isgurl"].ToString();
                    url = url + "/torvora/UpdateWsLog";
                }
                catch
                {
                    int i = dosyaStr.LastIndexOf("/ibys/");
                    if (i > -1) url = dosyaStr.Substring(0, i) + "/torvora/UpdateWsLog";
                    else url = "";
                }
                if (url == "")
                {
                    log.write("Hata Kodu: -1. Url adresi çözümlenemedi...", false);
                    ProgramiSonlandir("Hata Kodu: -1. Url adresi çözümlenemedi...");
                }

                log.write("Sonuç bilgileri sunucuya gönderiliyor: " + url, false);

                var serializer = new JavaScriptSerializer();
                var data = serializer.Serialize(s);


                using (var client = new WebClient())
                {

                    try
                    { 
                    client.Headers["Content-type"] = "application/json";
                    client.Encoding = Encoding.UTF8;
                    // The endpoint is treated as successful only when it returns an empty body;
                    // any text it returns is logged as a failure to save.
                    var r = client.UploadString(url, "POST", data);
                    if (r != "") log.write("sonuç bilgileri veritabanına kaydedilemedi (" + r + ")", false);
                    else log.write("sonuç bilgileri veritabanına kaydedildi", false);
                    }
                    catch (Exception ex) { log.write("sonuç bilgileri sunucuya gönderilemedi (" + url + " -" + ex.Message + ")", false); }
                }

                #endregion işlemler webservis ile yapılmış ise hasta işlem durum bilgilerini webservis ile yapılan işle yapılan web servise gönder
            


        }
        #region yardımcı metotlar
        /// <summary>
        /// Clears the previous run's result and log files from the temp folder next to the
        /// executable. File.Delete ignores missing files, and the catch covers a missing folder or
        /// a locked file.
        /// </summary>
        private static void InitializeLogFiles()
        {
            String path = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\temp\\";
             try
            {
                System.IO.File.Delete(path + "sonuc.txt");
                System.IO.File.Delete(path + "islemlog.txt");
                System.IO.File.Delete(path + "sonuc.xml");
                System.IO.File.Delete(path + "istek.xml");
            }
            catch
            {

            }
        }


        /// <summary>
        /// Decodes the Base64 argument as UTF-8 and splits it into '#'-separated "key-value" pairs.
        /// For example, "i-101#k-55" sets islem to "101" and kod to "55".
        /// </summary>
        private static void ExtractParams(String base64string)
        {
            byte[] ParametreBytes = System.Convert.FromBase64String(base64string);
            string strParams = System.Text.Encoding.UTF8.GetString(ParametreBytes);

            // Unknown keys are ignored. If a key appears twice, the later value wins.
            string[] arrParametreler = strParams.Split('#');
            foreach (String parametre in arrParametreler)
            {
                // Splits at the first '-' only, so values may contain dashes: "d-a-b" gives key
                // "d" and value "a-b".
                string[] parametredegeri = parametre.Split(new char[] { '-' }, 2);

                switch (parametredegeri[0])
                {
                    case "i":
                        islem = parametredegeri[1];
                        break;
                    case "tc":
                        tc = parametredegeri[1];
                        break;
                    case "pa":
                        parola = parametredegeri[1];
                        break;
                    case "tk":
                        tesis = parametredegeri[1];
                        break;
                    case "p":
                        pin = parametredegeri[1];
                        break;
                    case "d":
                        dosyaStr = parametredegeri[1];
                        break;
                    case "k":
                        kod = parametredegeri[1];
                        break;
                    case "url":
                        isgUrl = parametredegeri[1];
                        break;
                    case "json":
                        json = parametredegeri[1];
                        break;
                    default: break;
                }
            }
        }
        /// <summary>
        /// Ends the process. On web runs it first posts a Sonuc with SonucKodu "-1", the message
        /// and kod to UpdateWsLog; non-web runs exit at once.
        /// </summary>
        public static void ProgramiSonlandir(String mesajAciklama)
        {
            if (!WebGonderim) Environment.Exit(0);
            Sonuc s = new Sonuc();
            s.SonucKodu = "-1";
            s.SonucMesaji = mesajAciklama;
            s.kayitkodu = kod;

            String url = isgUrl;
            // isgUrl may hold the full download URL, so everything from the last "/ibys/" onward
            // is removed. For example, B/ibys/m55.txt becomes B/torvora/UpdateWsLog.
            if (url.LastIndexOf("/ibys/") > -1) url = url.Substring(0, url.LastIndexOf("/ibys/"));
            if (url != "") url = url + "/torvora/UpdateWsLog";
            else
            {
                // Same fallback order as in Gonder: the configured "isgurl" first, then the base
                // cut from dosyaStr.
                try
                {
                    url = System.Configuration.ConfigurationManager.AppSettings["isgurl"].ToString();
                    url = url + "/torvora/UpdateWsLog";
                }
                catch
                {
                    int i = dosyaStr.LastIndexOf("/ibys/");
                    if (i > -1) url = dosyaStr.Substring(0, i) + "/torvora/UpdateWsLog";
                    else url = "";
                }
            }
            // With no endpoint there is nowhere to report to, so the process exits without
            // posting.
            if (url == "") Environment.Exit(0);


            var serializer = new JavaScriptSerializer();
            var data = serializer.Serialize(s);


            using (var client = new WebClient())
            {
                try
                {
                    client.Headers["Content-type"] = "application/json";
                    client.Encoding = Encoding.UTF8;
                    // An empty response means the result was stored; any text is logged as the
                    // server's error.
                    var r = client.UploadString(url, "POST", data);
                    if (r != "") log.write("sonuç bilgileri veritabanına kaydedilemedi (" + r + ")", true);
                    else log.write("sonuç bilgileri sunucuya gönderildi", true);
                }
                catch (Exception ex) { log.write("sonuç bilgileri sunucuya gönderilemedi (" + url + "-" + ex.Message + ")", true); }
            }


            // Always reached after the post attempt, so callers never continue past
            // ProgramiSonlandir.
            Environment.Exit(0);
        }
        #endregion yardımcı metotlar

    }
}
