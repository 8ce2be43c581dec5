/*
 * Sends a signed electronic report to a SOAP service through a generated WCF client and returns
 * the service's result code, messages and raw reply XML. RaporGonder first reads proxy settings
 * from the app settings and may install a process-wide default web proxy. It then sets the TLS
 * protocols, attaches an InspectorBehavior to the client endpoint, and fills in the credentials
 * and request before calling imzaliEraporGiris. The behavior registers a single MyMessageInspector
 * that keeps the last request and reply as strings, and RaporGonder reads the reply string from it
 * after the call.
 */
using TorvoRa.RaporWS;
using System;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Xml;
using System.Xml.Serialization;
using System.Configuration;
using System.Web.Script.Serialization;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Configuration;

namespace TorvoRa.Helper
{
    class RaporIslemleri
    {
        Log log = new Log();
        string responseXML = "";
        string requestXML = "";

        Types.Sonuc sonuc = new Types.Sonuc();

        /// <summary>
        /// These proxy fields are overwritten from the app settings on every RaporGonder call.
        /// </summary>
        bool useProxy = false;
        string proxyServer = "";
        string proxyUser = "";
        string proxyPassword = "";

        /// <summary>
        /// Returns the service's answer with the reply XML, or the proxy error on the missing-proxy
        /// path; a failed call returns code "-1" with the error's message.
        /// </summary>
        public Types.Sonuc RaporGonder(String tckimlikno, String parola, String tesiskodu, byte[] imzalidosya, Boolean webgonderim) {

            RaporIslemleri.InspectorBehavior newBehavior = new InspectorBehavior();
            Types.Sonuc donen_sonuc = new Types.Sonuc();

            try
            {
                // A missing key makes ToString throw; the empty catch below swallows that, and the
                // call then goes ahead with no proxy change.
                useProxy = ConfigurationManager.AppSettings["useProxy"].ToString() == "1";

                if (useProxy)
                {
                    proxyServer = ConfigurationManager.AppSettings["proxyServer"].ToString();
                    proxyUser = ConfigurationManager.AppSettings["proxyUser"].ToString();
                    proxyPassword = ConfigurationManager.AppSettings["proxyPassword"].ToString();

                    // All three values are required. If any is empty, the method returns code "-1"
                    // without contacting the service, with the same text in both messages and an
                    // empty Xml.
                    if (proxyServer == "" || proxyUser == "" || proxyPassword == "")
                    {
                        log.write("sonucKodu=-1 \r\nsonucMesaji=Proxy bilgileri girilmemiş.", true);
                        donen_sonuc.SonucKodu = "-1";
                        donen_sonuc.SonucMesaji = "Proxy bilgileri girilmemiş.";
                        donen_sonuc.uyariMesaji = "Proxy bilgileri girilmemiş.";
                        donen_sonuc.Xml = "";
                        return donen_sonuc;
                    }
                    else
                    {
                        //Proxy ayarları

                        System.Net.WebProxy proxy = new System.Net.WebProxy(proxyServer);
                        proxy.Credentials = new System.Net.NetworkCredential(proxyUser, proxyPassword);
                        // DefaultWebProxy is static, so this proxy applies to later web requests
                        // across the whole process, not only to this client.
                        System.Net.WebRequest.DefaultWebProxy = proxy;
                    }

                }
            }
            catch { }

            try
            {
                log.write("Rapor gönderim işlemleri başlatıldı.", false);
                
                // ServicePointManager is process-wide as well. The flags are set before the client
                // is created so they are in force when it connects.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12 | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls;
                SaglikTesisiRaporIslemleriClient istemci = new SaglikTesisiRaporIslemleriClient();

                // The behavior has to be on the endpoint before the first call so that its
                // inspector joins the client runtime. Without it, LastResponseXML stays null.
                istemci.Endpoint.Behaviors.Add(newBehavior);
                istemci.ClientCredentials.UserName.UserName = tckimlikno;
                istemci.ClientCredentials.UserName.Password = parola;

                RaporWS.imzaliEraporGirisIstekDVO istek = new imzaliEraporGirisIstekDVO();
                istek.doktorTcKimlikNo = tckimlikno;
                istek.tesisKodu = tesiskodu;
                istek.imzaliErapor = imzalidosya;
                istek.surumNumarasi = "1";
                imzaliEraporGirisCevapDVO cevap = istemci.imzaliEraporGiris(istek);
                donen_sonuc.SonucKodu = cevap.sonucKodu;
                donen_sonuc.SonucMesaji = cevap.sonucMesaji;
                donen_sonuc.uyariMesaji = cevap.uyariMesaji;
                // The inspector captured this reply text while imzaliEraporGiris was running.
                donen_sonuc.Xml = newBehavior.LastResponseXML;

            }
            catch(Exception ex) {
                // Only the code and message are set here. uyariMesaji and Xml keep whatever a new
                // Sonuc holds.
                donen_sonuc.SonucKodu = "-1";
                donen_sonuc.SonucMesaji = ex.Message;
            }
            return donen_sonuc;
        }



        public class InspectorBehavior : IEndpointBehavior
        {

            /// <summary>
            /// There is one inspector per behavior, so each message sent or received through it
            /// overwrites the stored strings.
            /// </summary>
            MyMessageInspector myMessageInspector = new MyMessageInspector();

            public bool reqClose
            {
                set { myMessageInspector.reqClose = value; }
                get { return myMessageInspector.reqClose; }
            }
            public string LastRequestXML
            {
                get { return myMessageInspector.LastRequestXML; }
            }
            public string LastResponseXML
            {
                get { return myMessageInspector.LastResponseXML; }
            }

            public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
            {
            }

            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
            {

            }

            public void Validate(ServiceEndpoint endpoint)
            {

            }

            /// <summary>
            /// WCF calls this while it builds the client runtime. This is the only place the
            /// inspector is attached.
            /// </summary>
            public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
            {
                clientRuntime.MessageInspectors.Add(myMessageInspector);
            }
        }



        public class MyMessageInspector : IClientMessageInspector
        {

            // IClientMessageInspector 
            public bool reqClose { get; set; }
            public string LastRequestXML { get; private set; }
            public string LastResponseXML { get; private set; }

            public void AfterReceiveReply(ref System.ServiceModel.Channels.Message reply, object correlationState)
            {
                // Message.ToString gives the reply's XML text once the reply has arrived.
                LastResponseXML = reply.ToString();
            }

            public object BeforeSendRequest(ref System.ServiceModel.Channels.Message request, System.ServiceModel.IClientChannel channel)
            {
                LastRequestXML = request.ToString();

                // No correlation state is needed, because AfterReceiveReply ignores its
                // correlationState argument.
                return null;
            }
        }

    }


}
