namespace TorvoRa.RaporWS {
    // Generated WCF client of the report service: the imzaliEraporGiris operation that RaporIslemleri calls.
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="RaporWS.SaglikTesisiRaporIslemleri")]
    public interface SaglikTesisiRaporIslemleri {
        
        /// <summary>
        /// Action must match the operation the service dispatches on; ReplyAction "*" accepts the
        /// reply whatever its action.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/imzaliEraporGiris", ReplyAction="*")]
        imzaliEraporGirisCevapDVO imzaliEraporGiris(imzaliEraporGirisIstekDVO istek);
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class imzaliEraporGirisIstekDVO {
        
        /// <summary>
        /// EmitDefaultValue=false leaves a null member out of the message. Order fixes the element
        /// sequence as doktorTcKimlikNo, tesisKodu, imzaliErapor, surumNumarasi.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string doktorTcKimlikNo { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string tesisKodu { get; set; }
        
        /// <summary>
        /// The signed report travels as bytes, written base64-encoded in the XML, unlike the string
        /// documents of TorvoRaSoap.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public byte[] imzaliErapor { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string surumNumarasi { get; set; }
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class imzaliEraporGirisCevapDVO {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sonucKodu { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sonucMesaji { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string uyariMesaji { get; set; }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SaglikTesisiRaporIslemleriClient : System.ServiceModel.ClientBase<SaglikTesisiRaporIslemleri>, SaglikTesisiRaporIslemleri {
        
        /// <summary>
        /// Address and binding come from the endpoint in the application config whose contract is
        /// RaporWS.SaglikTesisiRaporIslemleri. With no such endpoint, or with more than one,
        /// construction throws.
        /// </summary>
        public SaglikTesisiRaporIslemleriClient() {
        }
        
        public imzaliEraporGirisCevapDVO imzaliEraporGiris(imzaliEraporGirisIstekDVO istek) {
            // Goes through the channel that ClientBase opens on first use.
            return base.Channel.imzaliEraporGiris(istek);
        }
    }
}
