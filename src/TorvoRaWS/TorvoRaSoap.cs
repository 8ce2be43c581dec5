namespace TorvoRa.TorvoRaWS {
    // The service contract and message types of the generated TorvoRaSoap client (TorvoRaSoapClient.cs).

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="TorvoRaWS.TorvoRaSoap")]
    public interface TorvoRaSoap {
        
        /// <summary>
        /// Action must match the SOAP action the service dispatches on, and ReplyAction "*" accepts
        /// a reply whatever its action. A changed string still compiles but breaks the call.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CalletorReceteGonderim", ReplyAction="*")]
        CalletorReceteGonderimResponse CalletorReceteGonderim(CalletorReceteGonderimRequest request);
        
        /// <summary>
        /// The Task-returning twin carries the same Action, so WCF treats the pair as one operation
        /// in a synchronous and an asynchronous form. Keep both strings identical.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CalletorReceteGonderim", ReplyAction="*")]
        global::System.Threading.Tasks.Task<CalletorReceteGonderimResponse> CalletorReceteGonderimAsync(CalletorReceteGonderimRequest request);
        
        /// <summary>
        /// CallWebService uses this for 501 and 601, passing islem, args[1], args[2] and the signed
        /// and unsigned text. The body orders its fields islem, kayitkodu, tc, imzalidosya,
        /// imzasizdosya.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CalletorMuayeneKayit", ReplyAction="*")]
        CalletorMuayeneKayitResponse CalletorMuayeneKayit(CalletorMuayeneKayitRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CalletorMuayeneKayit", ReplyAction="*")]
        global::System.Threading.Tasks.Task<CalletorMuayeneKayitResponse> CalletorMuayeneKayitAsync(CalletorMuayeneKayitRequest request);
        
        /// <summary>
        /// A query sends the record numbers as one ArrayOfString, the operation code as text, and
        /// the firm code and password. CallWebService uses this one for 502 and 602.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MuayeneKayitSorgula", ReplyAction="*")]
        MuayeneKayitSorgulaResponse MuayeneKayitSorgula(MuayeneKayitSorgulaRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MuayeneKayitSorgula", ReplyAction="*")]
        global::System.Threading.Tasks.Task<MuayeneKayitSorgulaResponse> MuayeneKayitSorgulaAsync(MuayeneKayitSorgulaRequest request);
        
        /// <summary>
        /// Unlike the examination and near-miss calls, the training body has no tc field but
        /// carries firmakodu and ibysparola. For this reason 301 and 401 read no args[2].
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CalletorEgitimGonderim", ReplyAction="*")]
        CalletorEgitimGonderimResponse CalletorEgitimGonderim(CalletorEgitimGonderimRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CalletorEgitimGonderim", ReplyAction="*")]
        global::System.Threading.Tasks.Task<CalletorEgitimGonderimResponse> CalletorEgitimGonderimAsync(CalletorEgitimGonderimRequest request);
        
        /// <summary>
        /// Near-miss registration, 701 and 801, has the same body shape as CalletorMuayeneKayit.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RamakKalaKayit", ReplyAction="*")]
        RamakKalaKayitResponse RamakKalaKayit(RamakKalaKayitRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RamakKalaKayit", ReplyAction="*")]
        global::System.Threading.Tasks.Task<RamakKalaKayitResponse> RamakKalaKayitAsync(RamakKalaKayitRequest request);
        
        /// <summary>
        /// CallWebService sends here every query code other than 302, 402, 502 and 602.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RamakKalaKayitSorgula", ReplyAction="*")]
        RamakKalaKayitSorgulaResponse RamakKalaKayitSorgula(RamakKalaKayitSorgulaRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RamakKalaKayitSorgula", ReplyAction="*")]
        global::System.Threading.Tasks.Task<RamakKalaKayitSorgulaResponse> RamakKalaKayitSorgulaAsync(RamakKalaKayitSorgulaRequest request);
        
        /// <summary>
        /// CallWebService uses this for 302 and 402.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/EgitimKayitSorgula", ReplyAction="*")]
        EgitimKayitSorgulaResponse EgitimKayitSorgula(EgitimKayitSorgulaRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/EgitimKayitSorgula", ReplyAction="*")]
        global::System.Threading.Tasks.Task<EgitimKayitSorgulaResponse> EgitimKayitSorgulaAsync(EgitimKayitSorgulaRequest request);
        
        /// <summary>
        /// Log.dblog reports errors through this operation. If the call fails, the failure is
        /// written only to islemlog.txt.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ClientMesaj", ReplyAction="*")]
        ClientMesajResponse ClientMesaj(ClientMesajRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ClientMesaj", ReplyAction="*")]
        global::System.Threading.Tasks.Task<ClientMesajResponse> ClientMesajAsync(ClientMesajRequest request);
    }
    
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CalletorReceteGonderimRequest {
        
        /// <summary>
        /// IsWrapped=false makes this member the outermost element of the SOAP body. Its Name, the
        /// operation name, and its Namespace decide what the service receives; renaming the class
        /// or the field changes nothing on the wire.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="CalletorReceteGonderim", Namespace="http://tempuri.org/", Order=0)]
        public CalletorReceteGonderimRequestBody Body;
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CalletorReceteGonderimRequestBody {
        
        /// <summary>
        /// islem lacks EmitDefaultValue=false, so it is always sent, 0 included. The string members
        /// below are left out of the message when null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int islem;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string kayitkodu;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string tc;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string parola;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string tesisKodu;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string dosya;
    }
    
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CalletorReceteGonderimResponse {
        
        /// <summary>
        /// The reply body is matched by this element name and namespace.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="CalletorReceteGonderimResponse", Namespace="http://tempuri.org/", Order=0)]
        public CalletorReceteGonderimResponseBody Body;
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CalletorReceteGonderimResponseBody {
        
        /// <summary>
        /// DataContractSerializer treats these members as optional, so a reply without the result
        /// element leaves it null instead of failing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public Sonuc CalletorReceteGonderimResult;
    }
    
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CalletorMuayeneKayitRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="CalletorMuayeneKayit", Namespace="http://tempuri.org/", Order=0)]
        public CalletorMuayeneKayitRequestBody Body;
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CalletorMuayeneKayitRequestBody {
        
        /// <summary>
        /// DataContractSerializer reads and writes members in Order sequence. Reordering here must
        /// follow the service's schema, or values land in the wrong elements or go missing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int islem;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string kayitkodu;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string tc;
        
        /// <summary>
        /// The signed document is a string here, not bytes as imzaliErapor is in the report
        /// service, so it goes as element text.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string imzalidosya;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string imzasizdosya;
    }
    
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CalletorMuayeneKayitResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="CalletorMuayeneKayitResponse", Namespace="http://tempuri.org/", Order=0)]
        public CalletorMuayeneKayitResponseBody Body;
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CalletorMuayeneKayitResponseBody {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public Sonuc CalletorMuayeneKayitResult;
    }
    
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class MuayeneKayitSorgulaRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="MuayeneKayitSorgula", Namespace="http://tempuri.org/", Order=0)]
        public MuayeneKayitSorgulaRequestBody Body;
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class MuayeneKayitSorgulaRequestBody {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string kayitkodu;
        
        /// <summary>
        /// Holds the record numbers that CallWebService splits from args[2] at commas. "12,,13"
        /// yields three entries, the middle one empty, and all three are sent.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ArrayOfString sorgunoListesi;
        
        /// <summary>
        /// islemkodu is the query code exactly as the caller gave it in args[0], not the parsed
        /// int.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string islemkodu;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string firmakodu;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string ibysparola;
    }
    
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class MuayeneKayitSorgulaResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="MuayeneKayitSorgulaResponse", Namespace="http://tempuri.org/", Order=0)]
        public MuayeneKayitSorgulaResponseBody Body;
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class MuayeneKayitSorgulaResponseBody {
        
        /// <summary>
        /// CallWebService joins the entries of this array as "kayitkodu: SonucKodu SonucMesaji"
        /// separated by "; ". For example, two entries give "A1: 0000 ok; A2: 0001 hata".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public Sonuc[] MuayeneKayitSorgulaResult;
    }
    
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CalletorEgitimGonderimRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="CalletorEgitimGonderim", Namespace="http://tempuri.org/", Order=0)]
        public CalletorEgitimGonderimRequestBody Body;
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CalletorEgitimGonderimRequestBody {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int islem;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string kayitkodu;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string imzalidosya;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string imzasizdosya;
        
        /// <summary>
        /// CallWebService fills firmakodu and ibysparola from Program.firmakodu and
        /// Program.ibys_parola.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string firmakodu;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string ibysparola;
    }
    
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CalletorEgitimGonderimResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="CalletorEgitimGonderimResponse", Namespace="http://tempuri.org/", Order=0)]
        public CalletorEgitimGonderimResponseBody Body;
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CalletorEgitimGonderimResponseBody {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public Sonuc CalletorEgitimGonderimResult;
    }
    
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RamakKalaKayitRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="RamakKalaKayit", Namespace="http://tempuri.org/", Order=0)]
        public RamakKalaKayitRequestBody Body;
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class RamakKalaKayitRequestBody {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int islem;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string kayitkodu;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string tc;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string imzalidosya;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string imzasizdosya;
    }
    
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RamakKalaKayitResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="RamakKalaKayitResponse", Namespace="http://tempuri.org/", Order=0)]
        public RamakKalaKayitResponseBody Body;
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class RamakKalaKayitResponseBody {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public Sonuc RamakKalaKayitResult;
    }
    
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RamakKalaKayitSorgulaRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="RamakKalaKayitSorgula", Namespace="http://tempuri.org/", Order=0)]
        public RamakKalaKayitSorgulaRequestBody Body;
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class RamakKalaKayitSorgulaRequestBody {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string kayitkodu;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ArrayOfString sorgunoListesi;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string islemkodu;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string firmakodu;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string ibysparola;
    }
    
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RamakKalaKayitSorgulaResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="RamakKalaKayitSorgulaResponse", Namespace="http://tempuri.org/", Order=0)]
        public RamakKalaKayitSorgulaResponseBody Body;
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class RamakKalaKayitSorgulaResponseBody {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public Sonuc[] RamakKalaKayitSorgulaResult;
    }
    
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EgitimKayitSorgulaRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="EgitimKayitSorgula", Namespace="http://tempuri.org/", Order=0)]
        public EgitimKayitSorgulaRequestBody Body;
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class EgitimKayitSorgulaRequestBody {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string kayitkodu;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ArrayOfString sorgunoListesi;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string islemkodu;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string firmakodu;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string ibysparola;
    }
    
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EgitimKayitSorgulaResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="EgitimKayitSorgulaResponse", Namespace="http://tempuri.org/", Order=0)]
        public EgitimKayitSorgulaResponseBody Body;
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class EgitimKayitSorgulaResponseBody {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public Sonuc[] EgitimKayitSorgulaResult;
    }
    
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ClientMesajRequest {
        
        /// <summary>
        /// ClientMesaj sends kayitkodu, HataKodu and HataMesaj in that order; Log.dblog passes its
        /// kod, "-1" and the message.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="ClientMesaj", Namespace="http://tempuri.org/", Order=0)]
        public ClientMesajRequestBody Body;
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ClientMesajRequestBody {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string kayitkodu;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string HataKodu;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string HataMesaj;
    }
    
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ClientMesajResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="ClientMesajResponse", Namespace="http://tempuri.org/", Order=0)]
        public ClientMesajResponseBody Body;
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ClientMesajResponseBody {
        
        /// <summary>
        /// The reply is a bare string, and Log.dblog discards it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ClientMesajResult;
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Sonuc", Namespace="http://tempuri.org/")]
    public partial class Sonuc {
        
        /// <summary>
        /// The DataContract Name keeps "Sonuc" on the wire if the class is renamed. When
        /// CallWebService writes query results, XmlSerializer ignores these attributes, so there
        /// the element names are the property names.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SonucKodu { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string SonucMesaji { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string uyariMesaji { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Xml { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string kayitkodu { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string veri1 { get; set; }
    }
    
    /// <summary>
    /// Each item goes out as a "string" element in the tempuri namespace. Deriving from
    /// List&lt;string&gt; lets CallWebService fill it with AddRange.
    /// </summary>
    [global::System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfString", Namespace="http://tempuri.org/", ItemName="string")]
    public class ArrayOfString : global::System.Collections.Generic.List<string> {
    }
}
