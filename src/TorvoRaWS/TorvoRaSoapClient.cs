/*
 * Turns plain method calls into SOAP requests for the TorvoRaSoap service. A public method copies
 * its arguments into a new request Body and casts the client to the interface to reach the
 * explicit member. That member sends the request through the channel held by the ClientBase base.
 * The synchronous form then takes the single result field out of the response Body. The channel is
 * the only state, reused by every call on the same instance. Once it enters the Faulted state,
 * further calls throw and a new client is needed.
 */
namespace TorvoRa.TorvoRaWS {
    /// <summary>
    /// WCF client for the TorvoRaSoap contract. Each operation comes in four forms: an explicit
    /// interface member that forwards a wrapped request to the channel, a public form that builds
    /// that wrapper from loose arguments and unwraps the result, and task-based versions of both.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TorvoRaSoapClient : System.ServiceModel.ClientBase<TorvoRaSoap>, TorvoRaSoap {
        
        /// <summary>
        /// Reads the endpoint for the TorvoRaSoap contract from application configuration. WCF
        /// throws InvalidOperationException when the configuration has no such endpoint, or more
        /// than one.
        /// </summary>
        public TorvoRaSoapClient() {
        }
        
        /// <summary>
        /// Picks one of several configured endpoints by its name attribute; both binding and
        /// address come from that entry.
        /// </summary>
        public TorvoRaSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Keeps the binding of the named endpoint but sends to remoteAddress instead. A string
        /// that is not a valid absolute URI fails when the EndpointAddress is built from it.
        /// </summary>
        public TorvoRaSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Same as the string form, but with an address already parsed, so any identity or headers
        /// set on it go along.
        /// </summary>
        public TorvoRaSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Needs no configuration file; timeouts and message size limits are whatever the supplied
        /// binding object holds.
        /// </summary>
        public TorvoRaSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Reachable only through a TorvoRaSoap reference. It adds no logic and hands the wrapped
        /// request straight to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        CalletorReceteGonderimResponse TorvoRa.TorvoRaWS.TorvoRaSoap.CalletorReceteGonderim(CalletorReceteGonderimRequest request) {
            // The first call through Channel opens the channel if Open was not called beforehand.
            return base.Channel.CalletorReceteGonderim(request);
        }
        
        /// <summary>
        /// Blocks until the reply arrives or the binding's send timeout passes. A SOAP fault from
        /// the service surfaces as FaultException, and a transport error as CommunicationException.
        /// </summary>
        public Sonuc CalletorReceteGonderim(int islem, string kayitkodu, string tc, string parola, string tesisKodu, string dosya) {
            // A fresh request and Body are built on each call, so calls on one client share no
            // request state.
            CalletorReceteGonderimRequest inValue = new CalletorReceteGonderimRequest();
            inValue.Body = new CalletorReceteGonderimRequestBody();
            inValue.Body.islem = islem;
            inValue.Body.kayitkodu = kayitkodu;
            inValue.Body.tc = tc;
            inValue.Body.parola = parola;
            inValue.Body.tesisKodu = tesisKodu;
            inValue.Body.dosya = dosya;
            // The cast is required because an explicit interface member is not visible through the
            // class type; without it this line does not compile.
            CalletorReceteGonderimResponse retVal = ((TorvoRaSoap)(this)).CalletorReceteGonderim(inValue);
            // Only the result field is returned and the rest of the wrapper is dropped; the Async
            // twin returns the whole wrapper instead.
            return retVal.Body.CalletorReceteGonderimResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<CalletorReceteGonderimResponse> TorvoRa.TorvoRaWS.TorvoRaSoap.CalletorReceteGonderimAsync(CalletorReceteGonderimRequest request) {
            // Returns the channel's task unchanged; nothing here unwraps the Body.
            return base.Channel.CalletorReceteGonderimAsync(request);
        }
        
        /// <summary>
        /// Task-based twin of the overload above. It returns the whole response wrapper, so callers
        /// read Body.CalletorReceteGonderimResult themselves. A communication or fault error
        /// surfaces when the task is awaited, not when this method returns.
        /// </summary>
        public global::System.Threading.Tasks.Task<CalletorReceteGonderimResponse> CalletorReceteGonderimAsync(int islem, string kayitkodu, string tc, string parola, string tesisKodu, string dosya) {
            CalletorReceteGonderimRequest inValue = new CalletorReceteGonderimRequest();
            inValue.Body = new CalletorReceteGonderimRequestBody();
            inValue.Body.islem = islem;
            inValue.Body.kayitkodu = kayitkodu;
            inValue.Body.tc = tc;
            inValue.Body.parola = parola;
            inValue.Body.tesisKodu = tesisKodu;
            inValue.Body.dosya = dosya;
            // The arguments are already copied into the Body before the channel call, so changing
            // the caller's variables afterwards does not change what is sent.
            return ((TorvoRaSoap)(this)).CalletorReceteGonderimAsync(inValue);
        }
        
        /// <summary>
        /// Hidden counterpart of CalletorMuayeneKayit; the public overload below is the usual entry
        /// point.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        CalletorMuayeneKayitResponse TorvoRa.TorvoRaWS.TorvoRaSoap.CalletorMuayeneKayit(CalletorMuayeneKayitRequest request) {
            return base.Channel.CalletorMuayeneKayit(request);
        }
        
        /// <summary>
        /// Sends a signed and an unsigned file together, both as strings, passed through as given.
        /// </summary>
        public Sonuc CalletorMuayeneKayit(int islem, string kayitkodu, string tc, string imzalidosya, string imzasizdosya) {
            CalletorMuayeneKayitRequest inValue = new CalletorMuayeneKayitRequest();
            inValue.Body = new CalletorMuayeneKayitRequestBody();
            inValue.Body.islem = islem;
            inValue.Body.kayitkodu = kayitkodu;
            inValue.Body.tc = tc;
            inValue.Body.imzalidosya = imzalidosya;
            inValue.Body.imzasizdosya = imzasizdosya;
            CalletorMuayeneKayitResponse retVal = ((TorvoRaSoap)(this)).CalletorMuayeneKayit(inValue);
            return retVal.Body.CalletorMuayeneKayitResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<CalletorMuayeneKayitResponse> TorvoRa.TorvoRaWS.TorvoRaSoap.CalletorMuayeneKayitAsync(CalletorMuayeneKayitRequest request) {
            // Like every explicit Async member, this accepts no CancellationToken, so a pending
            // call cannot be cancelled through this method.
            return base.Channel.CalletorMuayeneKayitAsync(request);
        }
        
        /// <summary>
        /// Task-based twin of CalletorMuayeneKayit; it returns the response wrapper, and faults
        /// surface when the task is awaited.
        /// </summary>
        public global::System.Threading.Tasks.Task<CalletorMuayeneKayitResponse> CalletorMuayeneKayitAsync(int islem, string kayitkodu, string tc, string imzalidosya, string imzasizdosya) {
            CalletorMuayeneKayitRequest inValue = new CalletorMuayeneKayitRequest();
            inValue.Body = new CalletorMuayeneKayitRequestBody();
            inValue.Body.islem = islem;
            inValue.Body.kayitkodu = kayitkodu;
            inValue.Body.tc = tc;
            inValue.Body.imzalidosya = imzalidosya;
            inValue.Body.imzasizdosya = imzasizdosya;
            // The wrapper is built on the calling thread before the channel call starts.
            return ((TorvoRaSoap)(this)).CalletorMuayeneKayitAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MuayeneKayitSorgulaResponse TorvoRa.TorvoRaWS.TorvoRaSoap.MuayeneKayitSorgula(MuayeneKayitSorgulaRequest request) {
            return base.Channel.MuayeneKayitSorgula(request);
        }
        
        /// <summary>
        /// Sends a list of query numbers in one request and returns the Sonuc array exactly as it
        /// comes back in the response Body.
        /// </summary>
        public Sonuc[] MuayeneKayitSorgula(string kayitkodu, ArrayOfString sorgunoListesi, string islemkodu, string firmakodu, string ibysparola) {
            MuayeneKayitSorgulaRequest inValue = new MuayeneKayitSorgulaRequest();
            inValue.Body = new MuayeneKayitSorgulaRequestBody();
            inValue.Body.kayitkodu = kayitkodu;
            inValue.Body.sorgunoListesi = sorgunoListesi;
            inValue.Body.islemkodu = islemkodu;
            inValue.Body.firmakodu = firmakodu;
            inValue.Body.ibysparola = ibysparola;
            MuayeneKayitSorgulaResponse retVal = ((TorvoRaSoap)(this)).MuayeneKayitSorgula(inValue);
            return retVal.Body.MuayeneKayitSorgulaResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<MuayeneKayitSorgulaResponse> TorvoRa.TorvoRaWS.TorvoRaSoap.MuayeneKayitSorgulaAsync(MuayeneKayitSorgulaRequest request) {
            return base.Channel.MuayeneKayitSorgulaAsync(request);
        }
        
        /// <summary>
        /// Task-based twin of MuayeneKayitSorgula. The awaited wrapper holds the array in
        /// Body.MuayeneKayitSorgulaResult.
        /// </summary>
        public global::System.Threading.Tasks.Task<MuayeneKayitSorgulaResponse> MuayeneKayitSorgulaAsync(string kayitkodu, ArrayOfString sorgunoListesi, string islemkodu, string firmakodu, string ibysparola) {
            MuayeneKayitSorgulaRequest inValue = new MuayeneKayitSorgulaRequest();
            inValue.Body = new MuayeneKayitSorgulaRequestBody();
            inValue.Body.kayitkodu = kayitkodu;
            inValue.Body.sorgunoListesi = sorgunoListesi;
            inValue.Body.islemkodu = islemkodu;
            inValue.Body.firmakodu = firmakodu;
            inValue.Body.ibysparola = ibysparola;
            return ((TorvoRaSoap)(this)).MuayeneKayitSorgulaAsync(inValue);
        }
        
        /// <summary>
        /// Hidden counterpart of CalletorEgitimGonderim, forwarding the wrapped request unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        CalletorEgitimGonderimResponse TorvoRa.TorvoRaWS.TorvoRaSoap.CalletorEgitimGonderim(CalletorEgitimGonderimRequest request) {
            return base.Channel.CalletorEgitimGonderim(request);
        }
        
        /// <summary>
        /// Has no tc argument and carries firmakodu and ibysparola instead. Its two file strings
        /// come before the two credential strings, so the argument order differs from
        /// CalletorMuayeneKayit.
        /// </summary>
        public Sonuc CalletorEgitimGonderim(int islem, string kayitkodu, string imzalidosya, string imzasizdosya, string firmakodu, string ibysparola) {
            CalletorEgitimGonderimRequest inValue = new CalletorEgitimGonderimRequest();
            inValue.Body = new CalletorEgitimGonderimRequestBody();
            inValue.Body.islem = islem;
            inValue.Body.kayitkodu = kayitkodu;
            inValue.Body.imzalidosya = imzalidosya;
            inValue.Body.imzasizdosya = imzasizdosya;
            inValue.Body.firmakodu = firmakodu;
            inValue.Body.ibysparola = ibysparola;
            CalletorEgitimGonderimResponse retVal = ((TorvoRaSoap)(this)).CalletorEgitimGonderim(inValue);
            return retVal.Body.CalletorEgitimGonderimResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<CalletorEgitimGonderimResponse> TorvoRa.TorvoRaWS.TorvoRaSoap.CalletorEgitimGonderimAsync(CalletorEgitimGonderimRequest request) {
            return base.Channel.CalletorEgitimGonderimAsync(request);
        }
        
        /// <summary>
        /// Task-based twin of CalletorEgitimGonderim; it returns the response wrapper.
        /// </summary>
        public global::System.Threading.Tasks.Task<CalletorEgitimGonderimResponse> CalletorEgitimGonderimAsync(int islem, string kayitkodu, string imzalidosya, string imzasizdosya, string firmakodu, string ibysparola) {
            // The Body is filled in the same order as the synchronous form, so both send identical
            // requests for identical arguments.
            CalletorEgitimGonderimRequest inValue = new CalletorEgitimGonderimRequest();
            inValue.Body = new CalletorEgitimGonderimRequestBody();
            inValue.Body.islem = islem;
            inValue.Body.kayitkodu = kayitkodu;
            inValue.Body.imzalidosya = imzalidosya;
            inValue.Body.imzasizdosya = imzasizdosya;
            inValue.Body.firmakodu = firmakodu;
            inValue.Body.ibysparola = ibysparola;
            return ((TorvoRaSoap)(this)).CalletorEgitimGonderimAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RamakKalaKayitResponse TorvoRa.TorvoRaWS.TorvoRaSoap.RamakKalaKayit(RamakKalaKayitRequest request) {
            return base.Channel.RamakKalaKayit(request);
        }
        
        /// <summary>
        /// Near-miss record submission. It takes the same argument list as CalletorMuayeneKayit, so
        /// a swapped call still compiles; only the operation name tells the two apart.
        /// </summary>
        public Sonuc RamakKalaKayit(int islem, string kayitkodu, string tc, string imzalidosya, string imzasizdosya) {
            RamakKalaKayitRequest inValue = new RamakKalaKayitRequest();
            inValue.Body = new RamakKalaKayitRequestBody();
            inValue.Body.islem = islem;
            inValue.Body.kayitkodu = kayitkodu;
            inValue.Body.tc = tc;
            inValue.Body.imzalidosya = imzalidosya;
            inValue.Body.imzasizdosya = imzasizdosya;
            // Goes through the RamakKalaKayit interface member, a separate SOAP operation from
            // CalletorMuayeneKayit even though the Body fields have the same names.
            RamakKalaKayitResponse retVal = ((TorvoRaSoap)(this)).RamakKalaKayit(inValue);
            return retVal.Body.RamakKalaKayitResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<RamakKalaKayitResponse> TorvoRa.TorvoRaWS.TorvoRaSoap.RamakKalaKayitAsync(RamakKalaKayitRequest request) {
            return base.Channel.RamakKalaKayitAsync(request);
        }
        
        /// <summary>
        /// Task-based twin of RamakKalaKayit. The awaited wrapper carries the Sonuc in
        /// Body.RamakKalaKayitResult.
        /// </summary>
        public global::System.Threading.Tasks.Task<RamakKalaKayitResponse> RamakKalaKayitAsync(int islem, string kayitkodu, string tc, string imzalidosya, string imzasizdosya) {
            RamakKalaKayitRequest inValue = new RamakKalaKayitRequest();
            inValue.Body = new RamakKalaKayitRequestBody();
            inValue.Body.islem = islem;
            inValue.Body.kayitkodu = kayitkodu;
            inValue.Body.tc = tc;
            inValue.Body.imzalidosya = imzalidosya;
            inValue.Body.imzasizdosya = imzasizdosya;
            return ((TorvoRaSoap)(this)).RamakKalaKayitAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RamakKalaKayitSorgulaResponse TorvoRa.TorvoRaWS.TorvoRaSoap.RamakKalaKayitSorgula(RamakKalaKayitSorgulaRequest request) {
            return base.Channel.RamakKalaKayitSorgula(request);
        }
        
        /// <summary>
        /// Shares its argument list with MuayeneKayitSorgula and EgitimKayitSorgula. The request
        /// and response types differ, so the three reach separate operations.
        /// </summary>
        public Sonuc[] RamakKalaKayitSorgula(string kayitkodu, ArrayOfString sorgunoListesi, string islemkodu, string firmakodu, string ibysparola) {
            RamakKalaKayitSorgulaRequest inValue = new RamakKalaKayitSorgulaRequest();
            inValue.Body = new RamakKalaKayitSorgulaRequestBody();
            inValue.Body.kayitkodu = kayitkodu;
            inValue.Body.sorgunoListesi = sorgunoListesi;
            inValue.Body.islemkodu = islemkodu;
            inValue.Body.firmakodu = firmakodu;
            inValue.Body.ibysparola = ibysparola;
            RamakKalaKayitSorgulaResponse retVal = ((TorvoRaSoap)(this)).RamakKalaKayitSorgula(inValue);
            return retVal.Body.RamakKalaKayitSorgulaResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<RamakKalaKayitSorgulaResponse> TorvoRa.TorvoRaWS.TorvoRaSoap.RamakKalaKayitSorgulaAsync(RamakKalaKayitSorgulaRequest request) {
            return base.Channel.RamakKalaKayitSorgulaAsync(request);
        }
        
        /// <summary>
        /// Task-based twin of RamakKalaKayitSorgula. Faults surface only when the task is awaited.
        /// </summary>
        public global::System.Threading.Tasks.Task<RamakKalaKayitSorgulaResponse> RamakKalaKayitSorgulaAsync(string kayitkodu, ArrayOfString sorgunoListesi, string islemkodu, string firmakodu, string ibysparola) {
            RamakKalaKayitSorgulaRequest inValue = new RamakKalaKayitSorgulaRequest();
            inValue.Body = new RamakKalaKayitSorgulaRequestBody();
            inValue.Body.kayitkodu = kayitkodu;
            inValue.Body.sorgunoListesi = sorgunoListesi;
            inValue.Body.islemkodu = islemkodu;
            inValue.Body.firmakodu = firmakodu;
            inValue.Body.ibysparola = ibysparola;
            return ((TorvoRaSoap)(this)).RamakKalaKayitSorgulaAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        EgitimKayitSorgulaResponse TorvoRa.TorvoRaWS.TorvoRaSoap.EgitimKayitSorgula(EgitimKayitSorgulaRequest request) {
            return base.Channel.EgitimKayitSorgula(request);
        }
        
        /// <summary>
        /// Third query operation with the common five-argument list. islemkodu is a string here,
        /// while the submission operations take islem as an int.
        /// </summary>
        public Sonuc[] EgitimKayitSorgula(string kayitkodu, ArrayOfString sorgunoListesi, string islemkodu, string firmakodu, string ibysparola) {
            EgitimKayitSorgulaRequest inValue = new EgitimKayitSorgulaRequest();
            inValue.Body = new EgitimKayitSorgulaRequestBody();
            inValue.Body.kayitkodu = kayitkodu;
            inValue.Body.sorgunoListesi = sorgunoListesi;
            inValue.Body.islemkodu = islemkodu;
            inValue.Body.firmakodu = firmakodu;
            inValue.Body.ibysparola = ibysparola;
            EgitimKayitSorgulaResponse retVal = ((TorvoRaSoap)(this)).EgitimKayitSorgula(inValue);
            return retVal.Body.EgitimKayitSorgulaResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<EgitimKayitSorgulaResponse> TorvoRa.TorvoRaWS.TorvoRaSoap.EgitimKayitSorgulaAsync(EgitimKayitSorgulaRequest request) {
            return base.Channel.EgitimKayitSorgulaAsync(request);
        }
        
        /// <summary>
        /// Task-based twin of EgitimKayitSorgula. The array is read from
        /// Body.EgitimKayitSorgulaResult after awaiting.
        /// </summary>
        public global::System.Threading.Tasks.Task<EgitimKayitSorgulaResponse> EgitimKayitSorgulaAsync(string kayitkodu, ArrayOfString sorgunoListesi, string islemkodu, string firmakodu, string ibysparola) {
            EgitimKayitSorgulaRequest inValue = new EgitimKayitSorgulaRequest();
            inValue.Body = new EgitimKayitSorgulaRequestBody();
            inValue.Body.kayitkodu = kayitkodu;
            inValue.Body.sorgunoListesi = sorgunoListesi;
            inValue.Body.islemkodu = islemkodu;
            inValue.Body.firmakodu = firmakodu;
            inValue.Body.ibysparola = ibysparola;
            return ((TorvoRaSoap)(this)).EgitimKayitSorgulaAsync(inValue);
        }
        
        /// <summary>
        /// Hidden counterpart of ClientMesaj. Its response wrapper holds a string rather than a
        /// Sonuc.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ClientMesajResponse TorvoRa.TorvoRaWS.TorvoRaSoap.ClientMesaj(ClientMesajRequest request) {
            return base.Channel.ClientMesaj(request);
        }
        
        /// <summary>
        /// The only operation returning a plain string instead of Sonuc. It sends kayitkodu
        /// together with HataKodu and HataMesaj.
        /// </summary>
        public string ClientMesaj(string kayitkodu, string HataKodu, string HataMesaj) {
            ClientMesajRequest inValue = new ClientMesajRequest();
            inValue.Body = new ClientMesajRequestBody();
            inValue.Body.kayitkodu = kayitkodu;
            inValue.Body.HataKodu = HataKodu;
            inValue.Body.HataMesaj = HataMesaj;
            ClientMesajResponse retVal = ((TorvoRaSoap)(this)).ClientMesaj(inValue);
            // Returns the string result unchanged; its content is decided by the service.
            return retVal.Body.ClientMesajResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<ClientMesajResponse> TorvoRa.TorvoRaWS.TorvoRaSoap.ClientMesajAsync(ClientMesajRequest request) {
            return base.Channel.ClientMesajAsync(request);
        }
        
        /// <summary>
        /// Task-based twin of ClientMesaj. The string sits in Body.ClientMesajResult of the awaited
        /// wrapper.
        /// </summary>
        public global::System.Threading.Tasks.Task<ClientMesajResponse> ClientMesajAsync(string kayitkodu, string HataKodu, string HataMesaj) {
            ClientMesajRequest inValue = new ClientMesajRequest();
            inValue.Body = new ClientMesajRequestBody();
            inValue.Body.kayitkodu = kayitkodu;
            inValue.Body.HataKodu = HataKodu;
            inValue.Body.HataMesaj = HataMesaj;
            // Like every Async form, this returns once the channel call has begun, without waiting
            // for the reply.
            return ((TorvoRaSoap)(this)).ClientMesajAsync(inValue);
        }
    }
}
