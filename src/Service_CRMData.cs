/*
 * Declares a WCF service contract for a remote data service and a client proxy that calls it.
 * Callers build CRMDataServiceClient from endpoint configuration or from an explicit binding and
 * address. Each proxy method passes its arguments straight to ClientBase's Channel, which
 * serializes them as RPC-style literal XML and returns the service's reply. Every operation asks
 * for messages that are both encrypted and signed. Warning 1591, for missing XML doc comments, is
 * switched off here and restored at the end.
 */
#pragma warning disable 1591

namespace WelraTro {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="ICRMDataService")]
    public interface ICRMDataService {
        
        /// <summary>
        /// Without an explicit Action, WCF derives this operation's action from the contract
        /// namespace and the operation name. The binding must be able to provide EncryptAndSign
        /// protection, or using the contract fails.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(ProtectionLevel=global::System.Net.Security.ProtectionLevel.EncryptAndSign)]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Literal)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="GetMessageResult")]
        string GetMessage();
        
        [global::System.ServiceModel.OperationContractAttribute(ProtectionLevel=global::System.Net.Security.ProtectionLevel.EncryptAndSign, Action="http://tempuri.org/ICRMDataService/IsKeyValid", ReplyAction="http://tempuri.org/ICRMDataService/IsKeyValidResponse")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Literal)]
        bool IsKeyValid(string GPSiteName, string key);
        
        /// <summary>
        /// In RPC style, the int result and both out values return as separate elements of one
        /// reply message.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(ProtectionLevel=global::System.Net.Security.ProtectionLevel.EncryptAndSign, Action="http://tempuri.org/ICRMDataService/GetKey", ReplyAction="http://tempuri.org/ICRMDataService/GetKeyResponse")]
        int GetKey(out string NewRegKey, out System.DateTime NewExpirationDate, string SecKey, string GPSiteName, int GPVersion, string ProductID, string DBName, int NumberOfUsers);
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CRMDataServiceClient : global::System.ServiceModel.ClientBase<ICRMDataService>, ICRMDataService {
        
        /// <summary>
        /// Reads the one endpoint configured for ICRMDataService; ClientBase throws if that choice
        /// is ambiguous or missing.
        /// </summary>
        public CRMDataServiceClient() {
        }
        
        public CRMDataServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CRMDataServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CRMDataServiceClient(string endpointConfigurationName, global::System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Skips configuration entirely, so the caller's binding must meet the contract's
        /// protection level.
        /// </summary>
        public CRMDataServiceClient(global::System.ServiceModel.Channels.Binding binding, global::System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string GetMessage() {
            return base.Channel.GetMessage();
        }
        
        public bool IsKeyValid(string GPSiteName, string key) {
            return base.Channel.IsKeyValid(GPSiteName, key);
        }
        
        public int GetKey(out string NewRegKey, out System.DateTime NewExpirationDate, string SecKey, string GPSiteName, int GPVersion, string ProductID, string DBName, int NumberOfUsers) {
            // Both out arguments are assigned only when the call returns normally; a fault or
            // communication error is thrown instead.
            return base.Channel.GetKey(out NewRegKey, out NewExpirationDate, SecKey, GPSiteName, GPVersion, ProductID, DBName, NumberOfUsers);
        }
    }
}
#pragma warning restore 1591
