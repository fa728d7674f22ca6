// Stand-in for the CRM data service, the licence server that can't be had here. It always
// refuses: no key is valid and no key is issued. Run: mono CRMDataStandIn.exe [address]
namespace WelraTro {
    public class CRMDataStandIn : ICRMDataService {
        
        public string GetMessage() {
            return "CRM data service stand-in: it issues no keys.";
        }
        
        public bool IsKeyValid(string GPSiteName, string key) {
            return false;
        }
        
        public int GetKey(out string NewRegKey, out System.DateTime NewExpirationDate, string SecKey, string GPSiteName, int GPVersion, string ProductID, string DBName, int NumberOfUsers) {
            NewRegKey = "";
            NewExpirationDate = System.DateTime.MinValue;
            return 1;
        }
        
        public static global::System.ServiceModel.ServiceHost Open(string address) {
            var host = new global::System.ServiceModel.ServiceHost(typeof(CRMDataStandIn));
            host.AddServiceEndpoint(typeof(ICRMDataService), new global::System.ServiceModel.BasicHttpBinding(global::System.ServiceModel.BasicHttpSecurityMode.Transport), address);
            host.Open();
            return host;
        }
        
        static void Main(string[] args) {
            string address = args.Length > 0 ? args[0] : "https://localhost:8443/CRMDataService";
            Open(address);
            System.Console.WriteLine("CRM data service stand-in listening at " + address);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
    }
}
